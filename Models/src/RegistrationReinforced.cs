/*
 * Holds one student's reinforcement registration as serializable get/set properties. Each numeric
 * code sits beside a text property for display. StudentName, ReinforcedTypeName and
 * ReinforcedSourceName are assigned by the caller. RegistrationSatueName is worked out from
 * RegistrationSatue each time it is read.
 */
using System;

namespace Models
{
    [Serializable]
    public class RegistrationReinforced
    {
        public int RegistrationReinforcedId
        {
            get; set;
        }

        public int StudentId
        {
            get; set;
        }

        public int ReinforcedType
        {
            get; set;
        }

        public string ReinforcedName
        {
            get; set;
        }

        public int ReinForceSort
        {
            get; set;
        }

        public int RegistrationSatue
        {
            get; set;
        }

        public int ReinforcedSource
        {
            get; set;
        }

        public string RegistrationDemo
        {
            get; set;
        }

        public DateTime RegistrationDate
        {
            get; set;
        }

        public string RegistrationUser
        {
            get; set;
        }


        public string StudentName
        {
            get;
            set;
        }
        
        public string ReinforcedTypeName
        {
            get;
            set;
        }
        
        public string ReinforcedSourceName
        {
            get;
            set;
        }

        /// <summary>
        /// This property is read-only and is recomputed on every get. A status of 0 gives "使用", and
        /// every other value, including negatives, gives "失效". It therefore never returns null or
        /// empty.
        /// </summary>
        public string RegistrationSatueName
        {
            get
            {
                if (RegistrationSatue == 0)
                {
                    return "使用";
                }
                return "失效";
            }
        }
    }
}
