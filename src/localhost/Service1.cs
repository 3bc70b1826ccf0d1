using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;

namespace CreativeAttributesDiscovery.localhost {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback VerifyUserAndGetUsersRightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GET_Mediasets_for_MediumOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetFormChoicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetFormChoicesXOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetMetaTitleIDsToTitleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetMetaTitleIDsToTitle2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetMetaTitleIDsToTitle3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetMetaTitleIDsForManagerReviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetMetaTitleIDsToVerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetMetaTitleIDsToVerify2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetMetaTitleIDsForBrandIdentificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Get_Meta_Title_IdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Get_Meta_Title_Id2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Get_Meta_Title_Id_To_VerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDToTitleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDToTitle2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDToTitle3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDToTitle4OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDForManagerReviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDToVerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDToVerify2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDToVerify3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDForBrandIdentificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LockMetaTitleIDForBrandIdentification2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Lock_Meta_Title_IdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Lock_Meta_Title_Id_VerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_AddMetaTitleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_ManagerReviewMetaTitleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_VerifyMetaTitleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_UnlockMetaTitleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_UnlockMetaTitleID2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_SaveFieldValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_SaveManagerReviewFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetAvailableTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetAvailableTags2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetTagsForMetaTitleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_ProcessTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_CreateTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_DeleteTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_ChangeTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_ChangeTagSelectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_InsertCreativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_UpdateCreativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_InsertCreativeMultiFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_InsertCreativeMultiForm2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_InsertCreativeMultiForm3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_UpdateCreativeMultiFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_UpdateCreativeMultiForm2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_UpdateCreativeMultiForm3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_UpdateTagsForGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_UpdateTagsForGroup2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetFormChoicesForOneFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_SearchCreativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_SearchCreative2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_SearchCreative3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_Login2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_Login3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_Login4OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_LogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetACIDsForMetaTitleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_GetACIDsForMetaTitleIDForBrandOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Insert_Meta_Title_MappingOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_MapBrandToMetaTitleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Insert_Meta_Title_Mapping2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Update_Meta_Title_MappingOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Find_For_ParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Insert_ManualOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_IsStillLockedOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Get_Available_Creative_TagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Get_Message_TypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback load_admin_id_valueOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Get_Parents_With_New_BrandsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Merge_BrandsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_VerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Map_Meta_Title_To_Empty_BrandOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Get_Messages_For_ParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_RetitleMetaTitleIdAircheckIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAD_IsFundingSourceOKForClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Get_Parents_With_MessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Brand_Update_MessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback get_one_aircheckID_for_review2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CAT_ToolLogging_InsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback CAT_ToolLogging_Insert2OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Service1() {
            this.Url = global::CreativeAttributesDiscovery.Properties.Settings.Default.CreativeAttributesDiscovery_localhost_Service1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event VerifyUserAndGetUsersRightsCompletedEventHandler VerifyUserAndGetUsersRightsCompleted;
        
        /// <remarks/>
        public event VerifyCompletedEventHandler VerifyCompleted;
        
        /// <remarks/>
        public event GET_Mediasets_for_MediumCompletedEventHandler GET_Mediasets_for_MediumCompleted;
        
        /// <remarks/>
        public event CAD_GetFormChoicesCompletedEventHandler CAD_GetFormChoicesCompleted;
        
        /// <remarks/>
        public event CAD_GetFormChoicesXCompletedEventHandler CAD_GetFormChoicesXCompleted;
        
        /// <remarks/>
        public event CAD_GetMetaTitleIDsToTitleCompletedEventHandler CAD_GetMetaTitleIDsToTitleCompleted;
        
        /// <remarks/>
        public event CAD_GetMetaTitleIDsToTitle2CompletedEventHandler CAD_GetMetaTitleIDsToTitle2Completed;
        
        /// <remarks/>
        public event CAD_GetMetaTitleIDsToTitle3CompletedEventHandler CAD_GetMetaTitleIDsToTitle3Completed;
        
        /// <remarks/>
        public event CAD_GetMetaTitleIDsForManagerReviewCompletedEventHandler CAD_GetMetaTitleIDsForManagerReviewCompleted;
        
        /// <remarks/>
        public event CAD_GetMetaTitleIDsToVerifyCompletedEventHandler CAD_GetMetaTitleIDsToVerifyCompleted;
        
        /// <remarks/>
        public event CAD_GetMetaTitleIDsToVerify2CompletedEventHandler CAD_GetMetaTitleIDsToVerify2Completed;
        
        /// <remarks/>
        public event CAD_GetMetaTitleIDsForBrandIdentificationCompletedEventHandler CAD_GetMetaTitleIDsForBrandIdentificationCompleted;
        
        /// <remarks/>
        public event Brand_Get_Meta_Title_IdCompletedEventHandler Brand_Get_Meta_Title_IdCompleted;
        
        /// <remarks/>
        public event Brand_Get_Meta_Title_Id2CompletedEventHandler Brand_Get_Meta_Title_Id2Completed;
        
        /// <remarks/>
        public event Brand_Get_Meta_Title_Id_To_VerifyCompletedEventHandler Brand_Get_Meta_Title_Id_To_VerifyCompleted;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDToTitleCompletedEventHandler CAD_LockMetaTitleIDToTitleCompleted;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDToTitle2CompletedEventHandler CAD_LockMetaTitleIDToTitle2Completed;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDToTitle3CompletedEventHandler CAD_LockMetaTitleIDToTitle3Completed;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDToTitle4CompletedEventHandler CAD_LockMetaTitleIDToTitle4Completed;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDForManagerReviewCompletedEventHandler CAD_LockMetaTitleIDForManagerReviewCompleted;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDToVerifyCompletedEventHandler CAD_LockMetaTitleIDToVerifyCompleted;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDToVerify2CompletedEventHandler CAD_LockMetaTitleIDToVerify2Completed;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDToVerify3CompletedEventHandler CAD_LockMetaTitleIDToVerify3Completed;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDForBrandIdentificationCompletedEventHandler CAD_LockMetaTitleIDForBrandIdentificationCompleted;
        
        /// <remarks/>
        public event CAD_LockMetaTitleIDForBrandIdentification2CompletedEventHandler CAD_LockMetaTitleIDForBrandIdentification2Completed;
        
        /// <remarks/>
        public event Brand_Lock_Meta_Title_IdCompletedEventHandler Brand_Lock_Meta_Title_IdCompleted;
        
        /// <remarks/>
        public event Brand_Lock_Meta_Title_Id_VerifyCompletedEventHandler Brand_Lock_Meta_Title_Id_VerifyCompleted;
        
        /// <remarks/>
        public event CAD_AddMetaTitleIDCompletedEventHandler CAD_AddMetaTitleIDCompleted;
        
        /// <remarks/>
        public event CAD_ManagerReviewMetaTitleIDCompletedEventHandler CAD_ManagerReviewMetaTitleIDCompleted;
        
        /// <remarks/>
        public event CAD_VerifyMetaTitleIDCompletedEventHandler CAD_VerifyMetaTitleIDCompleted;
        
        /// <remarks/>
        public event CAD_UnlockMetaTitleIDCompletedEventHandler CAD_UnlockMetaTitleIDCompleted;
        
        /// <remarks/>
        public event CAD_UnlockMetaTitleID2CompletedEventHandler CAD_UnlockMetaTitleID2Completed;
        
        /// <remarks/>
        public event CAD_SaveFieldValueCompletedEventHandler CAD_SaveFieldValueCompleted;
        
        /// <remarks/>
        public event CAD_SaveManagerReviewFieldCompletedEventHandler CAD_SaveManagerReviewFieldCompleted;
        
        /// <remarks/>
        public event CAD_GetAvailableTagsCompletedEventHandler CAD_GetAvailableTagsCompleted;
        
        /// <remarks/>
        public event CAD_GetAvailableTags2CompletedEventHandler CAD_GetAvailableTags2Completed;
        
        /// <remarks/>
        public event CAD_GetTagsForMetaTitleIDCompletedEventHandler CAD_GetTagsForMetaTitleIDCompleted;
        
        /// <remarks/>
        public event CAD_ProcessTagsCompletedEventHandler CAD_ProcessTagsCompleted;
        
        /// <remarks/>
        public event CAD_CreateTagCompletedEventHandler CAD_CreateTagCompleted;
        
        /// <remarks/>
        public event CAD_DeleteTagCompletedEventHandler CAD_DeleteTagCompleted;
        
        /// <remarks/>
        public event CAD_ChangeTagCompletedEventHandler CAD_ChangeTagCompleted;
        
        /// <remarks/>
        public event CAD_ChangeTagSelectionCompletedEventHandler CAD_ChangeTagSelectionCompleted;
        
        /// <remarks/>
        public event CAD_InsertCreativeCompletedEventHandler CAD_InsertCreativeCompleted;
        
        /// <remarks/>
        public event CAD_UpdateCreativeCompletedEventHandler CAD_UpdateCreativeCompleted;
        
        /// <remarks/>
        public event CAD_InsertCreativeMultiFormCompletedEventHandler CAD_InsertCreativeMultiFormCompleted;
        
        /// <remarks/>
        public event CAD_InsertCreativeMultiForm2CompletedEventHandler CAD_InsertCreativeMultiForm2Completed;
        
        /// <remarks/>
        public event CAD_InsertCreativeMultiForm3CompletedEventHandler CAD_InsertCreativeMultiForm3Completed;
        
        /// <remarks/>
        public event CAD_UpdateCreativeMultiFormCompletedEventHandler CAD_UpdateCreativeMultiFormCompleted;
        
        /// <remarks/>
        public event CAD_UpdateCreativeMultiForm2CompletedEventHandler CAD_UpdateCreativeMultiForm2Completed;
        
        /// <remarks/>
        public event CAD_UpdateCreativeMultiForm3CompletedEventHandler CAD_UpdateCreativeMultiForm3Completed;
        
        /// <remarks/>
        public event CAD_UpdateTagsForGroupCompletedEventHandler CAD_UpdateTagsForGroupCompleted;
        
        /// <remarks/>
        public event CAD_UpdateTagsForGroup2CompletedEventHandler CAD_UpdateTagsForGroup2Completed;
        
        /// <remarks/>
        public event CAD_GetFormChoicesForOneFieldCompletedEventHandler CAD_GetFormChoicesForOneFieldCompleted;
        
        /// <remarks/>
        public event CAD_SearchCreativeCompletedEventHandler CAD_SearchCreativeCompleted;
        
        /// <remarks/>
        public event CAD_SearchCreative2CompletedEventHandler CAD_SearchCreative2Completed;
        
        /// <remarks/>
        public event CAD_SearchCreative3CompletedEventHandler CAD_SearchCreative3Completed;
        
        /// <remarks/>
        public event CAD_LoginCompletedEventHandler CAD_LoginCompleted;
        
        /// <remarks/>
        public event CAD_Login2CompletedEventHandler CAD_Login2Completed;
        
        /// <remarks/>
        public event CAD_Login3CompletedEventHandler CAD_Login3Completed;
        
        /// <remarks/>
        public event CAD_Login4CompletedEventHandler CAD_Login4Completed;
        
        /// <remarks/>
        public event CAD_LogoutCompletedEventHandler CAD_LogoutCompleted;
        
        /// <remarks/>
        public event CAD_GetACIDsForMetaTitleIDCompletedEventHandler CAD_GetACIDsForMetaTitleIDCompleted;
        
        /// <remarks/>
        public event CAD_GetACIDsForMetaTitleIDForBrandCompletedEventHandler CAD_GetACIDsForMetaTitleIDForBrandCompleted;
        
        /// <remarks/>
        public event Brand_Insert_Meta_Title_MappingCompletedEventHandler Brand_Insert_Meta_Title_MappingCompleted;
        
        /// <remarks/>
        public event CAD_MapBrandToMetaTitleIDCompletedEventHandler CAD_MapBrandToMetaTitleIDCompleted;
        
        /// <remarks/>
        public event Brand_Insert_Meta_Title_Mapping2CompletedEventHandler Brand_Insert_Meta_Title_Mapping2Completed;
        
        /// <remarks/>
        public event Brand_Update_Meta_Title_MappingCompletedEventHandler Brand_Update_Meta_Title_MappingCompleted;
        
        /// <remarks/>
        public event Brand_Find_For_ParentCompletedEventHandler Brand_Find_For_ParentCompleted;
        
        /// <remarks/>
        public event Brand_Insert_ManualCompletedEventHandler Brand_Insert_ManualCompleted;
        
        /// <remarks/>
        public event CAD_IsStillLockedCompletedEventHandler CAD_IsStillLockedCompleted;
        
        /// <remarks/>
        public event Brand_Get_Available_Creative_TagsCompletedEventHandler Brand_Get_Available_Creative_TagsCompleted;
        
        /// <remarks/>
        public event Brand_Get_Message_TypesCompletedEventHandler Brand_Get_Message_TypesCompleted;
        
        /// <remarks/>
        public event load_admin_id_valueCompletedEventHandler load_admin_id_valueCompleted;
        
        /// <remarks/>
        public event Brand_Get_Parents_With_New_BrandsCompletedEventHandler Brand_Get_Parents_With_New_BrandsCompleted;
        
        /// <remarks/>
        public event Brand_Merge_BrandsCompletedEventHandler Brand_Merge_BrandsCompleted;
        
        /// <remarks/>
        public event Brand_VerifyCompletedEventHandler Brand_VerifyCompleted;
        
        /// <remarks/>
        public event Brand_Map_Meta_Title_To_Empty_BrandCompletedEventHandler Brand_Map_Meta_Title_To_Empty_BrandCompleted;
        
        /// <remarks/>
        public event Brand_Get_Messages_For_ParentCompletedEventHandler Brand_Get_Messages_For_ParentCompleted;
        
        /// <remarks/>
        public event CAD_RetitleMetaTitleIdAircheckIdsCompletedEventHandler CAD_RetitleMetaTitleIdAircheckIdsCompleted;
        
        /// <remarks/>
        public event CAD_IsFundingSourceOKForClassCompletedEventHandler CAD_IsFundingSourceOKForClassCompleted;
        
        /// <remarks/>
        public event Brand_Get_Parents_With_MessagesCompletedEventHandler Brand_Get_Parents_With_MessagesCompleted;
        
        /// <remarks/>
        public event Brand_Update_MessagesCompletedEventHandler Brand_Update_MessagesCompleted;
        
        /// <remarks/>
        public event get_one_aircheckID_for_review2CompletedEventHandler get_one_aircheckID_for_review2Completed;
        
        /// <remarks/>
        public event CAT_ToolLogging_InsertCompletedEventHandler CAT_ToolLogging_InsertCompleted;
        
        /// <remarks/>
        public event CAT_ToolLogging_Insert2CompletedEventHandler CAT_ToolLogging_Insert2Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/VerifyUserAndGetUs" +
            "ersRights", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet VerifyUserAndGetUsersRights(string username, string password) {
            object[] results = this.Invoke("VerifyUserAndGetUsersRights", new object[] {
                        username,
                        password});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void VerifyUserAndGetUsersRightsAsync(string username, string password) {
            this.VerifyUserAndGetUsersRightsAsync(username, password, null);
        }
        
        /// <remarks/>
        public void VerifyUserAndGetUsersRightsAsync(string username, string password, object userState) {
            if ((this.VerifyUserAndGetUsersRightsOperationCompleted == null)) {
                this.VerifyUserAndGetUsersRightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyUserAndGetUsersRightsOperationCompleted);
            }
            this.InvokeAsync("VerifyUserAndGetUsersRights", new object[] {
                        username,
                        password}, this.VerifyUserAndGetUsersRightsOperationCompleted, userState);
        }
        
        private void OnVerifyUserAndGetUsersRightsOperationCompleted(object arg) {
            if ((this.VerifyUserAndGetUsersRightsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifyUserAndGetUsersRightsCompleted(this, new VerifyUserAndGetUsersRightsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Verify", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Verify(string username, string password) {
            object[] results = this.Invoke("Verify", new object[] {
                        username,
                        password});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void VerifyAsync(string username, string password) {
            this.VerifyAsync(username, password, null);
        }
        
        /// <remarks/>
        public void VerifyAsync(string username, string password, object userState) {
            if ((this.VerifyOperationCompleted == null)) {
                this.VerifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyOperationCompleted);
            }
            this.InvokeAsync("Verify", new object[] {
                        username,
                        password}, this.VerifyOperationCompleted, userState);
        }
        
        private void OnVerifyOperationCompleted(object arg) {
            if ((this.VerifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifyCompleted(this, new VerifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/GET_Mediasets_for_Me" +
            "dium", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GET_Mediasets_for_Medium(string username, string password, int medium_id) {
            object[] results = this.Invoke("GET_Mediasets_for_Medium", new object[] {
                        username,
                        password,
                        medium_id});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GET_Mediasets_for_MediumAsync(string username, string password, int medium_id) {
            this.GET_Mediasets_for_MediumAsync(username, password, medium_id, null);
        }
        
        /// <remarks/>
        public void GET_Mediasets_for_MediumAsync(string username, string password, int medium_id, object userState) {
            if ((this.GET_Mediasets_for_MediumOperationCompleted == null)) {
                this.GET_Mediasets_for_MediumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGET_Mediasets_for_MediumOperationCompleted);
            }
            this.InvokeAsync("GET_Mediasets_for_Medium", new object[] {
                        username,
                        password,
                        medium_id}, this.GET_Mediasets_for_MediumOperationCompleted, userState);
        }
        
        private void OnGET_Mediasets_for_MediumOperationCompleted(object arg) {
            if ((this.GET_Mediasets_for_MediumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GET_Mediasets_for_MediumCompleted(this, new GET_Mediasets_for_MediumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetFormChoices" +
            "", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetFormChoices(string username, string password) {
            object[] results = this.Invoke("CAD_GetFormChoices", new object[] {
                        username,
                        password});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_GetFormChoicesAsync(string username, string password) {
            this.CAD_GetFormChoicesAsync(username, password, null);
        }
        
        /// <remarks/>
        public void CAD_GetFormChoicesAsync(string username, string password, object userState) {
            if ((this.CAD_GetFormChoicesOperationCompleted == null)) {
                this.CAD_GetFormChoicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetFormChoicesOperationCompleted);
            }
            this.InvokeAsync("CAD_GetFormChoices", new object[] {
                        username,
                        password}, this.CAD_GetFormChoicesOperationCompleted, userState);
        }
        
        private void OnCAD_GetFormChoicesOperationCompleted(object arg) {
            if ((this.CAD_GetFormChoicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CAD_GetFormChoicesCompleted(this, new CAD_GetFormChoicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetFormChoicesX", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetFormChoicesX(string username, string password) {
            object[] results = this.Invoke("CAD_GetFormChoicesX", new object[] {
                        username,
                        password});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_GetFormChoicesXAsync(string username, string password) {
            this.CAD_GetFormChoicesXAsync(username, password, null);
        }
        
        /// <remarks/>
        public void CAD_GetFormChoicesXAsync(string username, string password, object userState) {
            if ((this.CAD_GetFormChoicesXOperationCompleted == null)) {
                this.CAD_GetFormChoicesXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetFormChoicesXOperationCompleted);
            }
            this.InvokeAsync("CAD_GetFormChoicesX", new object[] {
                        username,
                        password}, this.CAD_GetFormChoicesXOperationCompleted, userState);
        }
        
        private void OnCAD_GetFormChoicesXOperationCompleted(object arg) {
            if ((this.CAD_GetFormChoicesXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CAD_GetFormChoicesXCompleted(this, new CAD_GetFormChoicesXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetMetaTitleID" +
            "sToTitle", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetMetaTitleIDsToTitle(string username, string password, int mediaset_id) {
            object[] results = this.Invoke("CAD_GetMetaTitleIDsToTitle", new object[] {
                        username,
                        password,
                        mediaset_id});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToTitleAsync(string username, string password, int mediaset_id) {
            this.CAD_GetMetaTitleIDsToTitleAsync(username, password, mediaset_id, null);
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToTitleAsync(string username, string password, int mediaset_id, object userState) {
            if ((this.CAD_GetMetaTitleIDsToTitleOperationCompleted == null)) {
                this.CAD_GetMetaTitleIDsToTitleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetMetaTitleIDsToTitleOperationCompleted);
            }
            this.InvokeAsync("CAD_GetMetaTitleIDsToTitle", new object[] {
                        username,
                        password,
                        mediaset_id}, this.CAD_GetMetaTitleIDsToTitleOperationCompleted, userState);
        }
        
        private void OnCAD_GetMetaTitleIDsToTitleOperationCompleted(object arg) {
            if ((this.CAD_GetMetaTitleIDsToTitleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CAD_GetMetaTitleIDsToTitleCompleted(this, new CAD_GetMetaTitleIDsToTitleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetMetaTitleID" +
            "sToTitle2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetMetaTitleIDsToTitle2(string username, string password, int mediaset_id, bool useProxy) {
            object[] results = this.Invoke("CAD_GetMetaTitleIDsToTitle2", new object[] {
                        username,
                        password,
                        mediaset_id,
                        useProxy});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToTitle2Async(string username, string password, int mediaset_id, bool useProxy) {
            this.CAD_GetMetaTitleIDsToTitle2Async(username, password, mediaset_id, useProxy, null);
        }
    }
}
