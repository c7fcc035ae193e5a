namespace ZalvaVik.API
{
    /// <summary>
    /// Function names the web POS sends in JsFunctionRequest.FunctionName through
    /// jsBridge.invokeFunction. The names are compared exactly.
    /// </summary>
    public static class Commands
    {
        public const string NFC_SCAN_START = nameof(NFC_SCAN_START);
        public const string NFC_SCAN_STOP = nameof(NFC_SCAN_STOP);
        public const string NFC_IS_SCANNING = nameof(NFC_IS_SCANNING);
        public const string NFC_SCAN = nameof(NFC_SCAN);
        public const string SCANDITSCAN = nameof(SCANDITSCAN);
        public const string SCANDITITEMINFO = nameof(SCANDITITEMINFO);
        public const string SCANDITFINDITEM = nameof(SCANDITFINDITEM);
    }
}
