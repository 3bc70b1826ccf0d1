namespace CreativeAttributesDiscovery
{
    /// <summary>
    /// The session modes the user picks in frmSessionParameters.
    /// </summary>
    public enum eSessionMode
    {
        Titling,
        Verify,
        BrandIdentification,
        DrataVia,
        BrandIDVerify
    }

    /// <summary>
    /// Tag lists; the database codes are 0, 1 and 2 (see clsTagType.GetTagTypeID).
    /// </summary>
    public enum eTagType
    {
        Mandatory = 0,
        Optional = 1,
        New = 2
    }

    public enum eTagNeededState
    {
    }

    public enum eControlType
    {
        Combobox,
        EditCombobox,
        Textbox,
        NumericTextbox,
        YesNoRadioButtons,
        Checkbox
    }

    public enum eUserRole
    {
        roleTitler,
        roleReviewer,
        roleManager
    }

    /// <summary>
    /// Cast from the verifyCode the web service returns: a positive code is a valid login,
    /// zero and negative codes are errors.
    /// </summary>
    public enum eLoginResults
    {
        ValidLogin = 1,
        InvalidLogin = 0,
        DisabledAccount = -1
    }

    public enum eSelectedBrandMode
    {
        NoneSelected,
        BrandSelected,
        BrandNotAvailable
    }

    public enum ePlaybackRegion
    {
        InAirplay,
        BeforeAirplay,
        AfterAirplay
    }
}
