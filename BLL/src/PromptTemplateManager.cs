/*
 * Passes prompt template operations to PromptTemplateService unchanged: listing templates, getting
 * the next version number and the active template for a prompt type, insert, update, delete, and
 * making one template active.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public class PromptTemplateManager
    {
        PromptTemplateService service = new PromptTemplateService();

        public List<PromptTemplate> GetAllTemplates()
        {
            return service.GetAllTemplates();
        }

        /// <summary>
        /// The version is computed by the service, and InsertTemplate does not call this method
        /// itself, so callers must fetch it before building the model.
        /// </summary>
        public int GetNextVersion(int promptType)
        {
            return service.GetNextVersion(promptType);
        }

        public PromptTemplate GetActiveTemplate(int promptType)
        {
            return service.GetActiveTemplate(promptType);
        }

        public int InsertTemplate(PromptTemplate model)
        {
            return service.InsertTemplate(model);
        }

        public int UpdateTemplate(PromptTemplate model)
        {
            return service.UpdateTemplate(model);
        }

        public int SetActive(int id)
        {
            // Whether other templates of the same type are deactivated is left to the service.
            return service.SetActive(id);
        }

        public int DeleteTemplate(int id)
        {
            return service.DeleteTemplate(id);
        }
    }
}
