using BepInEx.Logging;

namespace FatalCustomAssets
{
    internal static class FatalCustomAssetsLogger
    {
        private static readonly ManualLogSource _logger;
        static FatalCustomAssetsLogger()
        {
            _logger = new ManualLogSource("FatalCustomAssets");
            BepInEx.Logging.Logger.Sources.Add(_logger);
        }
        private static string Format(object msg)
        {
            return msg.ToString();
        }
        public static void Info(object data)
        {
            _logger.LogMessage(Format(data));
        }
        public static void Verbose(object data)
        {
#if _VERBOSE
            _logger.LogWarning(Format(data));
#endif
        }
        public static void Debug(object data)
        {
            _logger.LogDebug(Format(data));
        }
        public static void Error(object data)
        {
            _logger.LogError(Format(data));
        }
    }
}
