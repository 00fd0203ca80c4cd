#pragma warning disable 1591

namespace WpfApplication13 {
    
    
    /// <summary>
    /// Window1
    /// </summary>
    public partial class Window1 : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #line 9 "..\..\Window1.xaml"
        internal WpfApplication13.Window1 Window;
        
        #line default
        #line hidden
        
        #line 33 "..\..\Window1.xaml"
        internal System.Windows.Controls.Grid LayoutRoot;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/WpfApplication13;component/window1.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Window1.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Window = ((WpfApplication13.Window1)(target));
            return;
            case 2:
            this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

namespace WpfApplication13 {
    
    
    /// <summary>
    /// Window2_EN
    /// </summary>
    public partial class Window2_EN : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #line 9 "..\..\Window2_EN.xaml"
        internal WpfApplication13.Window2_EN biaojue_zancheng_pct;
        
        #line default
        #line hidden
        
        #line 27 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TabControl Win2_Tab;
        
        #line default
        #line hidden
        
        #line 40 "..\..\Window2_EN.xaml"
        internal System.Windows.Shapes.Rectangle fu_ping_text;
        
        #line default
        #line hidden
        
        #line 41 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock1;
        
        #line default
        #line hidden
        
        #line 153 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock2;
        
        #line default
        #line hidden
        
        #line 167 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock3;
        
        #line default
        #line hidden
        
        #line 181 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock4;
        
        #line default
        #line hidden
        
        #line 202 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock win2_yingdao;
        
        #line default
        #line hidden
        
        #line 216 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock win2_shidao;
        
        #line default
        #line hidden
        
        #line 230 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock win2_weidao;
        
        #line default
        #line hidden
        
        #line 250 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W_2_1;
        
        #line default
        #line hidden
        
        #line 283 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock14;
        
        #line default
        #line hidden
        
        #line 309 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W_2_2;
        
        #line default
        #line hidden
        
        #line 418 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock17;
        
        #line default
        #line hidden
        
        #line 426 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock16;
        
        #line default
        #line hidden
        
        #line 444 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W_3_1;
        
        #line default
        #line hidden
        
        #line 454 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W_3_2;
        
        #line default
        #line hidden
        
        #line 460 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.Grid grid3;
        
        #line default
        #line hidden
        
        #line 466 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock fuping_biaojue_weian;
        
        #line default
        #line hidden
        
        #line 474 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock fuping_biaojue_yingdaorenshu;
        
        #line default
        #line hidden
        
        #line 482 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock fuping_biaojue_shidaorenshu;
        
        #line default
        #line hidden
        
        #line 490 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock fuping_biaojue_zancheng;
        
        #line default
        #line hidden
        
        #line 498 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock fuping_biaojue_fandui;
        
        #line default
        #line hidden
        
        #line 506 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock fuping_biaojue_qiquan;
        
        #line default
        #line hidden
        
        #line 514 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock fuping_biaojue_yian;
        
        #line default
        #line hidden
        
        #line 532 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.DataGrid dataGrid1;
        
        #line default
        #line hidden
        
        #line 545 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.Grid grid1;
        
        #line default
        #line hidden
        
        #line 557 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock str24;
        
        #line default
        #line hidden
        
        #line 574 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock str25;
        
        #line default
        #line hidden
        
        #line 591 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock str26;
        
        #line default
        #line hidden
        
        #line 608 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock str20;
        
        #line default
        #line hidden
        
        #line 625 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock str21;
        
        #line default
        #line hidden
        
        #line 642 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock str22;
        
        #line default
        #line hidden
        
        #line 659 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock str23;
        
        #line default
        #line hidden
        
        #line 672 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.DataGrid dataGrid2;
        
        #line default
        #line hidden
        
        #line 707 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock5;
        
        #line default
        #line hidden
        
        #line 719 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock6;
        
        #line default
        #line hidden
        
        #line 731 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock13;
        
        #line default
        #line hidden
        
        #line 743 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W2_tb_A1;
        
        #line default
        #line hidden
        
        #line 751 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W2_tb_A2;
        
        #line default
        #line hidden
        
        #line 761 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock15;
        
        #line default
        #line hidden
        
        #line 773 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock11;
        
        #line default
        #line hidden
        
        #line 785 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock12;
        
        #line default
        #line hidden
        
        #line 793 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W2_tb_B1;
        
        #line default
        #line hidden
        
        #line 801 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W2_tb_B2;
        
        #line default
        #line hidden
        
        #line 813 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock10;
        
        #line default
        #line hidden
        
        #line 825 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock9;
        
        #line default
        #line hidden
        
        #line 837 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock;
        
        #line default
        #line hidden
        
        #line 845 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W2_tb_C1;
        
        #line default
        #line hidden
        
        #line 853 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W2_tb_C2;
        
        #line default
        #line hidden
        
        #line 865 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock8;
        
        #line default
        #line hidden
        
        #line 877 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock textBlock7;
        
        #line default
        #line hidden
        
        #line 885 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W2_tb_D1;
        
        #line default
        #line hidden
        
        #line 893 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.TextBlock W2_tb_D2;
        
        #line default
        #line hidden
        
        #line 899 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.Button Win2_Bt_Min;
        
        #line default
        #line hidden
        
        #line 909 "..\..\Window2_EN.xaml"
        internal System.Windows.Controls.Button Win2_Bt_Close;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/WpfApplication13;component/window2_en.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Window2_EN.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.biaojue_zancheng_pct = ((WpfApplication13.Window2_EN)(target));
            
            #line 15 "..\..\Window2_EN.xaml"
            this.biaojue_zancheng_pct.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Window_MouseLeftButtonDown);
            
            #line default
            #line hidden
            return;
            case 2:
            this.Win2_Tab = ((System.Windows.Controls.TabControl)(target));
            return;
            case 3:
            this.fu_ping_text = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 4:
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.textBlock2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 6:
            this.textBlock3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.textBlock4 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.win2_yingdao = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.win2_shidao = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 10:
            this.win2_weidao = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 11:
            this.W_2_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 12:
            this.textBlock14 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.W_2_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 14:
            this.textBlock17 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 15:
            this.textBlock16 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 16:
            this.W_3_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 17:
            this.W_3_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 18:
            this.grid3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 19:
            this.fuping_biaojue_weian = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 20:
            this.fuping_biaojue_yingdaorenshu = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 21:
            this.fuping_biaojue_shidaorenshu = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 22:
            this.fuping_biaojue_zancheng = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 23:
            this.fuping_biaojue_fandui = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 24:
            this.fuping_biaojue_qiquan = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 25:
            this.fuping_biaojue_yian = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 26:
            this.dataGrid1 = ((System.Windows.Controls.DataGrid)(target));
            return;
            case 27:
            this.grid1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 28:
            this.str24 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 29:
            this.str25 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 30:
            this.str26 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 31:
            this.str20 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 32:
            this.str21 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 33:
            this.str22 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 34:
            this.str23 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 35:
            this.dataGrid2 = ((System.Windows.Controls.DataGrid)(target));
            return;
            case 36:
            this.textBlock5 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 37:
            this.textBlock6 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 38:
            this.textBlock13 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 39:
            this.W2_tb_A1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 40:
            this.W2_tb_A2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 41:
            this.textBlock15 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 42:
            this.textBlock11 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 43:
            this.textBlock12 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 44:
            this.W2_tb_B1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 45:
            this.W2_tb_B2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 46:
            this.textBlock10 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 47:
            this.textBlock9 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 48:
            this.textBlock = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 49:
            this.W2_tb_C1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 50:
            this.W2_tb_C2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 51:
            this.textBlock8 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 52:
            this.textBlock7 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 53:
            this.W2_tb_D1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 54:
            this.W2_tb_D2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 55:
            this.Win2_Bt_Min = ((System.Windows.Controls.Button)(target));
            
            #line 900 "..\..\Window2_EN.xaml"
            this.Win2_Bt_Min.Click += new System.Windows.RoutedEventHandler(this.Win2_Bt_Min_Click);
            
            #line default
            #line hidden
            return;
            case 56:
            
            #line 901 "..\..\Window2_EN.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click);
            
            #line default
            #line hidden
            return;
            case 57:
            this.Win2_Bt_Close = ((System.Windows.Controls.Button)(target));
            
            #line 912 "..\..\Window2_EN.xaml"
            this.Win2_Bt_Close.Click += new System.Windows.RoutedEventHandler(this.Win2_Bt_Close_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
