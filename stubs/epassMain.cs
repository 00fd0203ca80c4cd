// Stand-in for iCanUPass.epassMain, the COM object of the ePass USB key, whose driver is not part
// of the build. Window3 reads only Get_StrDrvKeyNumber; this stand-in answers as when no key is
// plugged in: no key number.
namespace iCanUPass
{
    public class epassMain
    {
        public string Get_StrDrvKeyNumber
        {
            get { return ""; }
        }
    }
}
