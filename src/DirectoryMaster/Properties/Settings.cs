/*
 * The application's settings; DirectoryMaster_directoryServer_Service is the directory server's
 * URL, read by directoryServer.Service. An app.config next to the program can point it elsewhere.
 */
using System.Configuration;

namespace DirectoryMaster.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost:8080/Service.asmx")]
        public string DirectoryMaster_directoryServer_Service
        {
            get { return (string)this["DirectoryMaster_directoryServer_Service"]; }
        }
    }
}
