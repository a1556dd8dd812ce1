/*
 * Numbers the records modules with fixed integer values from 1 to 20.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("0CE78775-9B32-4776-AADE-38F54188F9B1")]
    public enum itModuleNumbers {
        
        itModulePersonnel = 1,
        
        itModuleDailyLog = 2,
        
        itModuleAsset = 3,
        
        itModuleMIPerson = 4,
        
        itModuleMIBusiness = 5,
        
        itModuleMIProperty = 6,
        
        itModuleMIVehicle = 7,
        
        itModuleMILocation = 8,
        
        itModuleComplaint = 9,
        
        itModuleIncident = 10,
        
        itModuleArrest = 11,
        
        itModuleAccident = 12,
        
        /// <summary>
        /// No member has the value 13, so casting 13 gives an unnamed value whose ToString() is
        /// "13". default(itModuleNumbers) is also unnamed, because no member is 0.
        /// </summary>
        itModuleTicket = 14,
        
        itModuleCitation = 15,
        
        itModuleWarrant = 16,
        
        itModuleFieldContact = 17,
        
        itModuleRegistration = 18,
        
        itModuleRestraint = 19,
        
        itModuleK9 = 20,
    }
}
