namespace WpfApplication13
{
    public class ReflectionUtil
    {
        /// <summary>
        /// The value of obj's public property called name, e.g. a DataGrid column's binding path.
        /// </summary>
        public static object GetProperty(object obj, string name)
        {
            return obj.GetType().GetProperty(name).GetValue(obj, null);
        }
    }
}
