using DataCollect.Conf.Handler.Impl;

namespace DataCollect.Conf.Handler
{
    public class ConfigurationAdapterFactory
    {
        private static readonly ConfigurationAdapterFactory instance = new ConfigurationAdapterFactory();
        /// <summary>
        /// There is one adapter per process, and every caller of GetRef shares it along with its
        /// cached hub.
        /// </summary>
        private readonly IConfigurationAdapter adapter = new JsonConfigurationAdapter();

        public static ConfigurationAdapterFactory GetRef()
        {
            return instance;
        }

        public IConfigurationAdapter GetConfigurationAdapter()
        {
            return adapter;
        }
    }
}
