/*
 * Passes link-target inserts, updates and deletes to LinkTargetService and, for lookups, picks one
 * of three service queries by link type.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class LinkTargetManager
    {
        private LinkTargetService objLinkTargetService = new LinkTargetService();


        public int InsertLinkTarget(LinkTarget model)
        {
            return objLinkTargetService.InsertLinkTarget(model);
        }

        public int UpdateLinkTargetById(LinkTarget model)
        {
            return objLinkTargetService.UpdateLinkTargetById(model);
        }

        public int DeleteLinkTarget(int primaryKey)
        {
            return objLinkTargetService.DeleteLinkTarget(primaryKey);
        }
        public List<LinkTarget> GetAllLinkTarget(string strAEncoding, string strBEncoding, int iLinkType)
        {
            // iLinkType 0, 1 and 2 each select their own service query with the same two
            // encodings. Any other value returns null rather than an empty list, so callers must
            // check for null.
            if (iLinkType == 0)
                return objLinkTargetService.GetAllLinkTarget0(strAEncoding, strBEncoding);
            if (iLinkType == 1)
                return objLinkTargetService.GetAllLinkTarget1(strAEncoding, strBEncoding);
            if (iLinkType == 2)
                return objLinkTargetService.GetAllLinkTarget2(strAEncoding, strBEncoding);

            return null;
        }



    }
}
