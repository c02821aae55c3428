namespace ZEN_Manager.Classes
{
    partial class DeviceUtilities
    {
        /// <summary>
        /// Operating mode of a receiver memory, as in tComponenti.OpMode ("0", "1", "2").
        /// </summary>
        public enum OperatingModes
        {
            STANDARD = 0,
            ENCRYPTED = 1,
            PROTECTED = 2
        }
    }
}
