/*
 * Passes AI provider configuration work straight to AIProviderConfigService with no checks of its
 * own: listing, reading the active configuration, insert, update, delete and marking one
 * configuration active.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public class AIProviderConfigManager
    {
        /// <summary>
        /// Each manager instance creates and keeps its own service object.
        /// </summary>
        AIProviderConfigService service = new AIProviderConfigService();

        public List<AIProviderConfig> GetAllConfigs()
        {
            return service.GetAllConfigs();
        }

        public AIProviderConfig GetActiveConfig()
        {
            return service.GetActiveConfig();
        }

        public int InsertConfig(AIProviderConfig model)
        {
            return service.InsertConfig(model);
        }

        public int UpdateConfig(AIProviderConfig model)
        {
            return service.UpdateConfig(model);
        }

        public int DeleteConfig(int id)
        {
            return service.DeleteConfig(id);
        }

        public int SetActive(int id)
        {
            return service.SetActive(id);
        }
    }
}
