namespace AFA_V5.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<PageSettings xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <Margins>\r\n " +
            "   <Left>75</Left>\r\n    <Right>100</Right>\r\n    <Top>100</Top>\r\n    <Bottom>100<" +
            "/Bottom>\r\n  </Margins>\r\n</PageSettings>")]
        public global::System.Drawing.Printing.PageSettings dcPageSettings {
            get {
                return ((global::System.Drawing.Printing.PageSettings)(this["dcPageSettings"]));
            }
            set {
                this["dcPageSettings"] = value;
            }
        }
    }
}
