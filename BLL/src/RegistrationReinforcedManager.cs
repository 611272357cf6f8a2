/*
 * Passes reinforcer registration insert, update and delete to RegistrationReinforcedService. When
 * listing, it also fills each record's type and source display names from one code-to-name
 * dictionary.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  public class RegistrationReinforcedManager
  {
    private RegistrationReinforcedService registrationreinforcedService = new RegistrationReinforcedService();

    public int InsertRegistrationReinforced(RegistrationReinforced model)
    {
      return this.registrationreinforcedService.InsertRegistrationReinforced(model);
    }

    public int UpdateRegistrationReinforcedById(RegistrationReinforced model)
    {
      return this.registrationreinforcedService.UpdateRegistrationReinforcedById(model);
    }

    public int DeleteRegistrationReinforced(int primaryKey)
    {
      return this.registrationreinforcedService.DeleteRegistrationReinforced(primaryKey);
    }

    public List<RegistrationReinforced> GetAllRegistrationReinforced(
      int StudentId,
      int RegistrationSatue)
    {
      List<RegistrationReinforced> registrationReinforcedList = this.registrationreinforcedService.GetAllRegistrationReinforced(StudentId, RegistrationSatue);
      // One lookup table serves both fields, so every ReinforcedType and ReinforcedSource code
      // must be a key in it. A code missing from the dictionary makes the indexer throw
      // KeyNotFoundException, and the whole call fails.
      Dictionary<int, string> dictionary = CboInfoManager.CboListDic("强化物管理");
      if (registrationReinforcedList == null)
        return (List<RegistrationReinforced>) null;
      // Names are written onto the returned objects in place. An empty list passes straight
      // through unchanged.
      foreach (RegistrationReinforced registrationReinforced in registrationReinforcedList)
      {
        registrationReinforced.ReinforcedTypeName = dictionary[registrationReinforced.ReinforcedType];
        registrationReinforced.ReinforcedSourceName = dictionary[registrationReinforced.ReinforcedSource];
      }
      return registrationReinforcedList;
    }
  }
}
