#pragma warning disable 1591

namespace CreativeAttributesDiscovery.localhost {
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Sends the multi-form creative update as a blocking SOAP request and returns the DataSet
        /// the service answers with. The attribute fixes the SOAP action, the request and response
        /// namespaces, literal (unencoded) XML and a wrapped body, in which one element named after
        /// the operation holds each parameter as a child. Changing any of these values changes the
        /// message the service receives. The calling thread waits until the response arrives or an
        /// exception is thrown.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_UpdateCreativeMultiForm2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_UpdateCreativeMultiForm2(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds) {
            // Invoke looks up the operation's metadata by this name string, so it must match this
            // method's name. It pairs array elements with the method's parameters by position, so
            // the array must follow the signature order. Swapping meta_title_id and titler_user_id
            // here would still compile, but each value would go out under the other's element
            // name.
            object[] results = this.Invoke("CAD_UpdateCreativeMultiForm2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values,
                        metaTitleIDSessionID,
                        workSeconds});
            // The operation's return value is the first element of results. The cast throws
            // InvalidCastException if that object is not a DataSet, while a null element simply
            // yields null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the same update without blocking and passes null as userState, so the completion
        /// event carries no caller token.
        /// </summary>
        public void CAD_UpdateCreativeMultiForm2Async(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds) {
            this.CAD_UpdateCreativeMultiForm2Async(username, password, meta_title_id, titler_user_id, managerReviewNeeded, manager_user_id, verifier_user_id, values, metaTitleIDSessionID, workSeconds, null);
        }
        
        /// <summary>
        /// Begins the update and returns at once; the outcome arrives later through
        /// CAD_UpdateCreativeMultiForm2Completed. userState comes back unchanged in the event
        /// arguments, which lets a caller that starts several of these calls tell their completions
        /// apart.
        /// </summary>
        public void CAD_UpdateCreativeMultiForm2Async(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds, object userState) {
            // The callback delegate is built only when the field is still null and then stored, so
            // later calls reuse the same instance instead of allocating a new one each time.
            if ((this.CAD_UpdateCreativeMultiForm2OperationCompleted == null)) {
                this.CAD_UpdateCreativeMultiForm2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_UpdateCreativeMultiForm2OperationCompleted);
            }
            // InvokeAsync returns right away. When the response or an error arrives, it posts the
            // stored callback through the synchronization context that was current when this call
            // began, so a UI caller gets the completion on its own thread.
            this.InvokeAsync("CAD_UpdateCreativeMultiForm2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values,
                        metaTitleIDSessionID,
                        workSeconds}, this.CAD_UpdateCreativeMultiForm2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous request ends, whether it succeeded, failed or was cancelled.
        /// If no handler is attached to the Completed event, the outcome is dropped without notice.
        /// </summary>
        private void OnCAD_UpdateCreativeMultiForm2OperationCompleted(object arg) {
            if ((this.CAD_UpdateCreativeMultiForm2Completed != null)) {
                // The argument is the InvokeCompletedEventArgs built by InvokeAsync, carrying the
                // raw results array, any exception, the cancelled flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive this proxy as sender. The results array is passed on as it is,
                // with the DataSet at index 0, the same slot the blocking method reads.
                this.CAD_UpdateCreativeMultiForm2Completed(this, new CAD_UpdateCreativeMultiForm2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same update as CAD_UpdateCreativeMultiForm2, with station_id and startTimeStr added
        /// after workSeconds. The start time travels as a plain string, so its format is whatever
        /// the caller builds; nothing here parses or checks it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_UpdateCreativeMultiForm3", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_UpdateCreativeMultiForm3(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr) {
            // Twelve values go out in signature order, with station_id and startTimeStr last,
            // matching their place in the parameter list. Each parameter's name becomes its XML
            // element name, so renaming a parameter changes the message.
            object[] results = this.Invoke("CAD_UpdateCreativeMultiForm3", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values,
                        metaTitleIDSessionID,
                        workSeconds,
                        station_id,
                        startTimeStr});
            // As in the earlier update, only the first result element, the returned DataSet, is
            // read.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards all twelve arguments with a null userState.
        /// </summary>
        public void CAD_UpdateCreativeMultiForm3Async(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr) {
            this.CAD_UpdateCreativeMultiForm3Async(username, password, meta_title_id, titler_user_id, managerReviewNeeded, manager_user_id, verifier_user_id, values, metaTitleIDSessionID, workSeconds, station_id, startTimeStr, null);
        }
        
        /// <summary>
        /// Asynchronous form of the twelve-argument update. The DataSet is not returned here; it
        /// reaches CAD_UpdateCreativeMultiForm3Completed inside the event arguments.
        /// </summary>
        public void CAD_UpdateCreativeMultiForm3Async(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr, object userState) {
            // Each operation keeps its own callback field, so completions of this update are
            // routed only to this operation's handler and never to CAD_UpdateCreativeMultiForm2's.
            if ((this.CAD_UpdateCreativeMultiForm3OperationCompleted == null)) {
                this.CAD_UpdateCreativeMultiForm3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_UpdateCreativeMultiForm3OperationCompleted);
            }
            // The method returns before any network work completes, so the update must not be
            // treated as applied when this call returns.
            this.InvokeAsync("CAD_UpdateCreativeMultiForm3", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values,
                        metaTitleIDSessionID,
                        workSeconds,
                        station_id,
                        startTimeStr}, this.CAD_UpdateCreativeMultiForm3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library's completion data into this operation's typed event arguments, and
        /// raises the event only when a handler is subscribed.
        /// </summary>
        private void OnCAD_UpdateCreativeMultiForm3OperationCompleted(object arg) {
            if ((this.CAD_UpdateCreativeMultiForm3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, error, cancelled flag and userState are copied across in the
                // order the typed constructor takes them.
                this.CAD_UpdateCreativeMultiForm3Completed(this, new CAD_UpdateCreativeMultiForm3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends tag updates for one category and field. The method is void because the response
        /// carries no return value, so success shows only as the call returning without an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_UpdateTagsFo" +
            "rGroup", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_UpdateTagsForGroup(string username, string password, int categoryID, string field, System.Data.DataTable updates) {
            // Invoke's returned array is ignored because this operation declares no return or out
            // values.
            this.Invoke("CAD_UpdateTagsForGroup", new object[] {
                        username,
                        password,
                        categoryID,
                        field,
                        updates});
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CAD_UpdateTagsForGroupAsync(string username, string password, int categoryID, string field, System.Data.DataTable updates) {
            this.CAD_UpdateTagsForGroupAsync(username, password, categoryID, field, updates, null);
        }
        
        /// <summary>
        /// Non-blocking form of the tag update. Completion, including any server fault or transport
        /// exception, is reported through CAD_UpdateTagsForGroupCompleted rather than thrown to the
        /// caller.
        /// </summary>
        public void CAD_UpdateTagsForGroupAsync(string username, string password, int categoryID, string field, System.Data.DataTable updates, object userState) {
            // The callback is created only when the field is null, so the same delegate serves
            // every later call of this operation.
            if ((this.CAD_UpdateTagsForGroupOperationCompleted == null)) {
                this.CAD_UpdateTagsForGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_UpdateTagsForGroupOperationCompleted);
            }
            // The five values are sent in signature order, with the updates table last, together
            // with the stored callback and the caller's token.
            this.InvokeAsync("CAD_UpdateTagsForGroup", new object[] {
                        username,
                        password,
                        categoryID,
                        field,
                        updates}, this.CAD_UpdateTagsForGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished asynchronous tag update, on the context captured when the call
        /// began.
        /// </summary>
        private void OnCAD_UpdateTagsForGroupOperationCompleted(object arg) {
            if ((this.CAD_UpdateTagsForGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Since there is no result to pass on, the plain AsyncCompletedEventArgs is used,
                // exposing only Error, Cancelled and UserState. A handler checks Error to learn
                // whether the update failed.
                this.CAD_UpdateTagsForGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Tag-group update that also sends toolSessionID after the updates table; the rest of the
        /// request matches CAD_UpdateTagsForGroup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_UpdateTagsFo" +
            "rGroup2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_UpdateTagsForGroup2(string username, string password, int categoryID, string field, System.Data.DataTable updates, int toolSessionID) {
            // Six values in order, with toolSessionID last. Like the other void operations, the
            // response array is not read.
            this.Invoke("CAD_UpdateTagsForGroup2", new object[] {
                        username,
                        password,
                        categoryID,
                        field,
                        updates,
                        toolSessionID});
        }
        
        /// <summary>
        /// Forwards the six arguments with a null userState.
        /// </summary>
        public void CAD_UpdateTagsForGroup2Async(string username, string password, int categoryID, string field, System.Data.DataTable updates, int toolSessionID) {
            this.CAD_UpdateTagsForGroup2Async(username, password, categoryID, field, updates, toolSessionID, null);
        }
        
        /// <summary>
        /// Asynchronous form of the session-aware tag update; its outcome reaches
        /// CAD_UpdateTagsForGroup2Completed.
        /// </summary>
        public void CAD_UpdateTagsForGroup2Async(string username, string password, int categoryID, string field, System.Data.DataTable updates, int toolSessionID, object userState) {
            // Uses a callback field separate from CAD_UpdateTagsForGroup's, so the two operations
            // can run at the same time without their completions being mixed up.
            if ((this.CAD_UpdateTagsForGroup2OperationCompleted == null)) {
                this.CAD_UpdateTagsForGroup2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_UpdateTagsForGroup2OperationCompleted);
            }
            // toolSessionID goes last, in the same position as in the blocking request.
            this.InvokeAsync("CAD_UpdateTagsForGroup2", new object[] {
                        username,
                        password,
                        categoryID,
                        field,
                        updates,
                        toolSessionID}, this.CAD_UpdateTagsForGroup2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CAD_UpdateTagsForGroup2Completed when a handler is attached; otherwise the
        /// completion is discarded.
        /// </summary>
        private void OnCAD_UpdateTagsForGroup2OperationCompleted(object arg) {
            if ((this.CAD_UpdateTagsForGroup2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results array is passed on because this operation returns nothing; only the
                // error, cancelled state and token reach the handler.
                this.CAD_UpdateTagsForGroup2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service for a DataSet for one field of one category. categoryID and fieldName
        /// are passed through as given; this method neither checks nor trims them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetFormChoi" +
            "cesForOneField", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetFormChoicesForOneField(string username, string password, int categoryID, string fieldName) {
            // Four values are sent: the credentials, then categoryID, then fieldName.
            object[] results = this.Invoke("CAD_GetFormChoicesForOneField", new object[] {
                        username,
                        password,
                        categoryID,
                        fieldName});
            // The DataSet is the sole result and sits at index 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CAD_GetFormChoicesForOneFieldAsync(string username, string password, int categoryID, string fieldName) {
            this.CAD_GetFormChoicesForOneFieldAsync(username, password, categoryID, fieldName, null);
        }
        
        /// <summary>
        /// Non-blocking request for one field's choices; the DataSet arrives with
        /// CAD_GetFormChoicesForOneFieldCompleted.
        /// </summary>
        public void CAD_GetFormChoicesForOneFieldAsync(string username, string password, int categoryID, string fieldName, object userState) {
            if ((this.CAD_GetFormChoicesForOneFieldOperationCompleted == null)) {
                this.CAD_GetFormChoicesForOneFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetFormChoicesForOneFieldOperationCompleted);
            }
            // The stored callback and the caller's userState go with the request, so the
            // completion can be matched to this call.
            this.InvokeAsync("CAD_GetFormChoicesForOneField", new object[] {
                        username,
                        password,
                        categoryID,
                        fieldName}, this.CAD_GetFormChoicesForOneFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nobody subscribed to CAD_GetFormChoicesForOneFieldCompleted, the fetched DataSet is
        /// dropped.
        /// </summary>
        private void OnCAD_GetFormChoicesForOneFieldOperationCompleted(object arg) {
            if ((this.CAD_GetFormChoicesForOneFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array goes into the typed arguments, with the DataSet at index
                // 0.
                this.CAD_GetFormChoicesForOneFieldCompleted(this, new CAD_GetFormChoicesForOneFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches for a creative and returns two values: an int as the operation's return value
        /// and a DataSet through the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_SearchCreati" +
            "ve", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_SearchCreative(string username, string password, int user_id, int meta_title_id, int aircheck_id, out System.Data.DataSet myDS) {
            // myDS is not in this array because out parameters travel only in the response; the
            // request holds just the five inputs.
            object[] results = this.Invoke("CAD_SearchCreative", new object[] {
                        username,
                        password,
                        user_id,
                        meta_title_id,
                        aircheck_id});
            // Invoke orders its results with the return value first and out parameters after it in
            // declaration order. The DataSet is therefore at index 1 and the int at index 0;
            // reading them the other way round would make the casts throw.
            myDS = ((System.Data.DataSet)(results[1]));
            // Unboxing requires the element to be a boxed int. A null or differently typed element
            // makes this line throw instead of returning a default.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the five search inputs with a null userState.
        /// </summary>
        public void CAD_SearchCreativeAsync(string username, string password, int user_id, int meta_title_id, int aircheck_id) {
            this.CAD_SearchCreativeAsync(username, password, user_id, meta_title_id, aircheck_id, null);
        }
        
        /// <summary>
        /// The asynchronous search cannot use an out parameter, so both the int and the DataSet
        /// come back inside the results array of CAD_SearchCreativeCompleted's arguments.
        /// </summary>
        public void CAD_SearchCreativeAsync(string username, string password, int user_id, int meta_title_id, int aircheck_id, object userState) {
            if ((this.CAD_SearchCreativeOperationCompleted == null)) {
                this.CAD_SearchCreativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_SearchCreativeOperationCompleted);
            }
            // Only the five inputs are sent, the same as in the blocking request.
            this.InvokeAsync("CAD_SearchCreative", new object[] {
                        username,
                        password,
                        user_id,
                        meta_title_id,
                        aircheck_id}, this.CAD_SearchCreativeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the search finishes and raises CAD_SearchCreativeCompleted if a handler is
        /// attached.
        /// </summary>
        private void OnCAD_SearchCreativeOperationCompleted(object arg) {
            if ((this.CAD_SearchCreativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the full array, with the int at index 0 and the
                // DataSet at index 1, the same layout the blocking method reads.
                this.CAD_SearchCreativeCompleted(this, new CAD_SearchCreativeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same search with toolSessionID sent after aircheck_id. The out DataSet is still declared
        /// last in the signature and is never part of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_SearchCreati" +
            "ve2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_SearchCreative2(string username, string password, int user_id, int meta_title_id, int aircheck_id, int toolSessionID, out System.Data.DataSet myDS) {
            // Six inputs in order, with toolSessionID last.
            object[] results = this.Invoke("CAD_SearchCreative2", new object[] {
                        username,
                        password,
                        user_id,
                        meta_title_id,
                        aircheck_id,
                        toolSessionID});
            // The extra input does not change the layout of results: index 1 is still the DataSet
            // and index 0 the int.
            myDS = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the six search inputs with a null userState.
        /// </summary>
        public void CAD_SearchCreative2Async(string username, string password, int user_id, int meta_title_id, int aircheck_id, int toolSessionID) {
            this.CAD_SearchCreative2Async(username, password, user_id, meta_title_id, aircheck_id, toolSessionID, null);
        }
        
        /// <summary>
        /// Asynchronous form of the session-aware search; both results reach
        /// CAD_SearchCreative2Completed in one array.
        /// </summary>
        public void CAD_SearchCreative2Async(string username, string password, int user_id, int meta_title_id, int aircheck_id, int toolSessionID, object userState) {
            if ((this.CAD_SearchCreative2OperationCompleted == null)) {
                this.CAD_SearchCreative2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_SearchCreative2OperationCompleted);
            }
            // The stored callback routes the completion to OnCAD_SearchCreative2OperationCompleted
            // rather than to the handler of the first search.
            this.InvokeAsync("CAD_SearchCreative2", new object[] {
                        username,
                        password,
                        user_id,
                        meta_title_id,
                        aircheck_id,
                        toolSessionID}, this.CAD_SearchCreative2OperationCompleted, userState);
        }
        
        private void OnCAD_SearchCreative2OperationCompleted(object arg) {
            if ((this.CAD_SearchCreative2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the two-element results array on unchanged, in the same order as for
                // CAD_SearchCreative.
                this.CAD_SearchCreative2Completed(this, new CAD_SearchCreative2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same search as CAD_SearchCreative2 plus a useProxy flag after toolSessionID. This client
        /// only passes the flag through as a boolean element and acts on it in no way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_SearchCreati" +
            "ve3", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_SearchCreative3(string username, string password, int user_id, int meta_title_id, int aircheck_id, int toolSessionID, bool useProxy, out System.Data.DataSet myDS) {
            // Seven inputs are sent, with useProxy last. The out parameter again does not appear.
            object[] results = this.Invoke("CAD_SearchCreative3", new object[] {
                        username,
                        password,
                        user_id,
                        meta_title_id,
                        aircheck_id,
                        toolSessionID,
                        useProxy});
            // The result layout still holds the DataSet at index 1 and the int at index 0.
            myDS = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the seven inputs with a null userState.
        /// </summary>
        public void CAD_SearchCreative3Async(string username, string password, int user_id, int meta_title_id, int aircheck_id, int toolSessionID, bool useProxy) {
            this.CAD_SearchCreative3Async(username, password, user_id, meta_title_id, aircheck_id, toolSessionID, useProxy, null);
        }
        
        /// <summary>
        /// Asynchronous form; the int and DataSet arrive together through
        /// CAD_SearchCreative3Completed.
        /// </summary>
        public void CAD_SearchCreative3Async(string username, string password, int user_id, int meta_title_id, int aircheck_id, int toolSessionID, bool useProxy, object userState) {
            if ((this.CAD_SearchCreative3OperationCompleted == null)) {
                this.CAD_SearchCreative3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_SearchCreative3OperationCompleted);
            }
            // useProxy is sent in the same trailing position as in the blocking call.
            this.InvokeAsync("CAD_SearchCreative3", new object[] {
                        username,
                        password,
                        user_id,
                        meta_title_id,
                        aircheck_id,
                        toolSessionID,
                        useProxy}, this.CAD_SearchCreative3OperationCompleted, userState);
        }
        
        private void OnCAD_SearchCreative3OperationCompleted(object arg) {
            if ((this.CAD_SearchCreative3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results on, along with error, cancellation and the caller's token.
                this.CAD_SearchCreative3Completed(this, new CAD_SearchCreative3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a login with user and mediaset IDs, two mode flags and applicationVersion, and
        /// returns the int the service answers with. Nothing in this class stores that int or the
        /// credentials between calls, so every later request carries username and password again.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_Login", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_Login(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion) {
            // Seven values in signature order. The two booleans are sent as separate elements, so
            // setting both titlingMode and verifyMode is a request the service receives as given.
            object[] results = this.Invoke("CAD_Login", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        titlingMode,
                        verifyMode,
                        applicationVersion});
            // The login result is a single int at index 0; there are no out parameters.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the seven login arguments with a null userState.
        /// </summary>
        public void CAD_LoginAsync(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion) {
            this.CAD_LoginAsync(username, password, user_id, mediaset_id, titlingMode, verifyMode, applicationVersion, null);
        }
        
        /// <summary>
        /// Non-blocking login; the int result reaches CAD_LoginCompleted inside its event
        /// arguments.
        /// </summary>
        public void CAD_LoginAsync(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, object userState) {
            if ((this.CAD_LoginOperationCompleted == null)) {
                this.CAD_LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LoginOperationCompleted);
            }
            // Hands the request and the stored callback to InvokeAsync, which returns before the
            // service answers.
            this.InvokeAsync("CAD_Login", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        titlingMode,
                        verifyMode,
                        applicationVersion}, this.CAD_LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CAD_LoginCompleted only if a handler is attached, so an unobserved asynchronous
        /// login gives no sign of failure.
        /// </summary>
        private void OnCAD_LoginOperationCompleted(object arg) {
            if ((this.CAD_LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CAD_LoginCompleted(this, new CAD_LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Login variant that appends brandIdentificationMode after applicationVersion; the other
        /// seven arguments are sent as in CAD_Login.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_Login2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_Login2(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode) {
            // Eight values, with brandIdentificationMode last.
            object[] results = this.Invoke("CAD_Login2", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        titlingMode,
                        verifyMode,
                        applicationVersion,
                        brandIdentificationMode});
            // As with CAD_Login, the only result is the int at index 0.
            return ((int)(results[0]));
        }
        
        public void CAD_Login2Async(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode) {
            this.CAD_Login2Async(username, password, user_id, mediaset_id, titlingMode, verifyMode, applicationVersion, brandIdentificationMode, null);
        }
        
        /// <summary>
        /// Asynchronous form of the eight-argument login, reporting through CAD_Login2Completed.
        /// </summary>
        public void CAD_Login2Async(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode, object userState) {
            if ((this.CAD_Login2OperationCompleted == null)) {
                this.CAD_Login2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_Login2OperationCompleted);
            }
            // The order here must match the blocking call, because InvokeAsync maps values to
            // parameters by position in the same way.
            this.InvokeAsync("CAD_Login2", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        titlingMode,
                        verifyMode,
                        applicationVersion,
                        brandIdentificationMode}, this.CAD_Login2OperationCompleted, userState);
        }
        
        private void OnCAD_Login2OperationCompleted(object arg) {
            if ((this.CAD_Login2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CAD_Login2Completed(this, new CAD_Login2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes the same arguments as CAD_Login2, plus DrataViaMode as the ninth
        /// argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_Login3", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_Login3(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode, bool DrataViaMode) {
            // Nine values are sent. Each parameter name becomes its XML element name, so
            // DrataViaMode goes out under exactly that spelling and capitalization.
            object[] results = this.Invoke("CAD_Login3", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        titlingMode,
                        verifyMode,
                        applicationVersion,
                        brandIdentificationMode,
                        DrataViaMode});
            // The int login result is read from index 0.
            return ((int)(results[0]));
        }
        
        public void CAD_Login3Async(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode, bool DrataViaMode) {
            this.CAD_Login3Async(username, password, user_id, mediaset_id, titlingMode, verifyMode, applicationVersion, brandIdentificationMode, DrataViaMode, null);
        }
        
        /// <summary>
        /// Asynchronous form of the nine-argument login, reporting through CAD_Login3Completed.
        /// </summary>
        public void CAD_Login3Async(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode, bool DrataViaMode, object userState) {
            if ((this.CAD_Login3OperationCompleted == null)) {
                this.CAD_Login3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_Login3OperationCompleted);
            }
            // DrataViaMode stays in ninth place, directly after brandIdentificationMode, matching
            // the blocking request.
            this.InvokeAsync("CAD_Login3", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        titlingMode,
                        verifyMode,
                        applicationVersion,
                        brandIdentificationMode,
                        DrataViaMode}, this.CAD_Login3OperationCompleted, userState);
        }
        
        private void OnCAD_Login3OperationCompleted(object arg) {
            if ((this.CAD_Login3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CAD_Login3Completed(this, new CAD_Login3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Login with ten arguments: the nine of CAD_Login3 followed by brandIDVerifyMode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_Login4", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_Login4(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode, bool DrataViaMode, bool brandIDVerifyMode) {
            // Ten values in signature order, with brandIDVerifyMode last.
            object[] results = this.Invoke("CAD_Login4", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        titlingMode,
                        verifyMode,
                        applicationVersion,
                        brandIdentificationMode,
                        DrataViaMode,
                        brandIDVerifyMode});
            // The int result at index 0 is returned; nothing else is read from the response.
            return ((int)(results[0]));
        }
        
        public void CAD_Login4Async(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode, bool DrataViaMode, bool brandIDVerifyMode) {
            this.CAD_Login4Async(username, password, user_id, mediaset_id, titlingMode, verifyMode, applicationVersion, brandIdentificationMode, DrataViaMode, brandIDVerifyMode, null);
        }
        
        /// <summary>
        /// Asynchronous form of the ten-argument login; its result reaches CAD_Login4Completed.
        /// </summary>
        public void CAD_Login4Async(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode, bool DrataViaMode, bool brandIDVerifyMode, object userState) {
            if ((this.CAD_Login4OperationCompleted == null)) {
                this.CAD_Login4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_Login4OperationCompleted);
            }
            // Passes the ten values with this operation's own callback, so its completion is never
            // delivered to another login variant's handler.
            this.InvokeAsync("CAD_Login4", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        titlingMode,
                        verifyMode,
                        applicationVersion,
                        brandIdentificationMode,
                        DrataViaMode,
                        brandIDVerifyMode}, this.CAD_Login4OperationCompleted, userState);
        }
        
        private void OnCAD_Login4OperationCompleted(object arg) {
            if ((this.CAD_Login4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CAD_Login4Completed(this, new CAD_Login4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ends a session by sending toolSessionID and workSeconds along with the credentials. The
        /// method is void, so an exception is the only sign that the logout failed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_Logout", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_Logout(string username, string password, int toolSessionID, int workSeconds) {
            // The response holds no values, so Invoke's returned array is discarded.
            this.Invoke("CAD_Logout", new object[] {
                        username,
                        password,
                        toolSessionID,
                        workSeconds});
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CAD_LogoutAsync(string username, string password, int toolSessionID, int workSeconds) {
            this.CAD_LogoutAsync(username, password, toolSessionID, workSeconds, null);
        }
        
        /// <summary>
        /// Non-blocking logout; because the method returns immediately, a process that exits right
        /// after calling it may end before the request is sent or answered.
        /// </summary>
        public void CAD_LogoutAsync(string username, string password, int toolSessionID, int workSeconds, object userState) {
            if ((this.CAD_LogoutOperationCompleted == null)) {
                this.CAD_LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LogoutOperationCompleted);
            }
            // The four values go out in signature order with the stored callback.
            this.InvokeAsync("CAD_Logout", new object[] {
                        username,
                        password,
                        toolSessionID,
                        workSeconds}, this.CAD_LogoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CAD_LogoutCompleted when a handler is subscribed.
        /// </summary>
        private void OnCAD_LogoutOperationCompleted(object arg) {
            if ((this.CAD_LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs, since logout returns no data; a handler
                // sees only Error, Cancelled and UserState.
                this.CAD_LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a DataSet for one meta_title_id. This is the smallest request in the class: just
        /// the credentials and that ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetACIDsFo" +
            "rMetaTitleID", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetACIDsForMetaTitleID(string username, string password, int meta_title_id) {
            // Three values are sent, in signature order.
            object[] results = this.Invoke("CAD_GetACIDsForMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id});
            // The DataSet is the sole result and sits at index 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CAD_GetACIDsForMetaTitleIDAsync(string username, string password, int meta_title_id) {
            this.CAD_GetACIDsForMetaTitleIDAsync(username, password, meta_title_id, null);
        }
        
        /// <summary>
        /// Non-blocking form of the meta title lookup; the DataSet comes back through the
        /// operation's Completed event.
        /// </summary>
        public void CAD_GetACIDsForMetaTitleIDAsync(string username, string password, int meta_title_id, object userState) {
            if ((this.CAD_GetACIDsForMetaTitleIDOperationCompleted == null)) {
                this.CAD_GetACIDsForMetaTitleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetACIDsForMetaTitleIDOperationCompleted);
            }
            // The stored callback goes with the request so that the completion is routed to
            // OnCAD_GetACIDsForMetaTitleIDOperationCompleted.
            this.InvokeAsync("CAD_GetACIDsForMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id}, this.CAD_GetACIDsForMetaTitleIDOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
