namespace DataCollect.Conf.Handler
{
    public class ConfigurationHandlerFactory
    {
        /// <summary>
        /// ConfigurationHandler has no fields, so one instance serves every caller.
        /// </summary>
        private static readonly ConfigurationHandler handler = new ConfigurationHandler();

        public static ConfigurationHandler GetRef()
        {
            return handler;
        }
    }
}
