namespace App.Activation
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings2 : global::System.Configuration.ApplicationSettingsBase
    {

        private static Settings2 defaultInstance = ((Settings2)(global::System.Configuration.SettingsBase.Synchronized(new Settings2())));

        public static Settings2 Default()
        {
            return defaultInstance;
        }
    }
}
