/*
 * Holds a user's name, ID, password and URL, together with flags that switch individual features
 * on or off. It is a plain data holder with no logic of its own.
 */
namespace CreativeAttributesDiscovery
{
    public class clsUserInfo
    {
        public string UserName { get; set; }
        public int UserID { get; set; }
        public string Password { get; set; }
        public string URL { get; set; }
        public bool EnableProgrammingTitleCreation { get; set; }
        public bool EnableSpotTitleCreation { get; set; }
        public bool EnableCleanupTitles { get; set; }
        public bool EnableVerifyMusic { get; set; }
        public bool EnableVerifySpots { get; set; }
        public bool EnableVerifyJunk { get; set; }
        public bool EnableVerifyVerifier { get; set; }
        public bool EnableAltFingerprinting { get; set; }
        public bool EnableImportEdit { get; set; }
        public bool AllowFAA { get; set; }
        public bool EnableCATTitling { get; set; }
        public bool EnableCATVerification { get; set; }
        public bool EnableCATManagerReview { get; set; }
        public bool EnableCATBrandIdentification { get; set; }
        public bool EnableCATCampaignCreation { get; set; }

        /// <summary>
        /// Assigns nothing, so strings start null, UserID starts at zero and every flag starts
        /// false until set.
        /// </summary>
        public clsUserInfo()
        {
        }
    }
}
