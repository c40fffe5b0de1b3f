namespace WindowsFormsApplication1
{
    /// <summary>
    /// Settings shared by the main window and its dialogs while the program runs
    /// </summary>
    public static class SettingsFile
    {
        public static string ExcelPath;
        public static string DataFilePath;
        public static bool IS_REGISTERED;
        public static uint FULL_SERIAL_NUMBER;
        public static uint REG_CODE;
    }
}
