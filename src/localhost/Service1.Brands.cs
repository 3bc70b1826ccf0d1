/*
 * Client-side SOAP proxy methods for a web service's brand, meta-title mapping, lock, lookup and
 * verification operations, and the warning about undocumented public members is disabled for them.
 * Most operations come as a set: a blocking method that calls Invoke and casts the first result,
 * two Async overloads that start the same call without waiting, and a private handler that raises
 * a matching Completed event when the reply arrives. Each set keeps one lazily created
 * SendOrPostCallback field that is reused across all async calls of that operation. A caller must
 * subscribe to the Completed event before calling an Async method, because a reply that arrives
 * with no subscriber is dropped, error included.
 */
#pragma warning disable 1591

namespace CreativeAttributesDiscovery.localhost {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the asynchronous CAD_GetACIDsForMetaTitleID call. InvokeAsync
        /// schedules it on the synchronization context captured when the call started, such as a UI
        /// thread, so subscribers can touch that context's objects directly.
        /// </summary>
        private void OnCAD_GetACIDsForMetaTitleIDOperationCompleted(object arg) {
            // Nobody subscribed means nothing happens: the DataSet, any exception and the cancel
            // flag are all discarded without a trace.
            if ((this.CAD_GetACIDsForMetaTitleIDCompleted != null)) {
                // The cast holds because SoapHttpClientProtocol passes an InvokeCompletedEventArgs
                // to the callback given to InvokeAsync; that object carries the raw result array
                // along with Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args take the whole Results array so the result property can
                // pick out element 0; reading that result when Error is set or Cancelled is true
                // throws instead of returning a value.
                this.CAD_GetACIDsForMetaTitleIDCompleted(this, new CAD_GetACIDsForMetaTitleIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the parameters are sent as child elements of one request
        /// element named after the operation, under the given namespace. The action string, built
        /// from two concatenated literals, and the namespaces must match what the service expects,
        /// or the server rejects or misroutes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetACIDsForM" +
            "etaTitleIDForBrand", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetACIDsForMetaTitleIDForBrand(string username, string password, int meta_title_id) {
            // Invoke blocks until the response arrives and maps the array to the method's
            // parameters by position, so the array order must follow the signature exactly. For
            // example, a meta_title_id of 42 goes out as the third element. A SOAP fault from the
            // server comes back as a thrown SoapException.
            object[] results = this.Invoke("CAD_GetACIDsForMetaTitleIDForBrand", new object[] {
                        username,
                        password,
                        meta_title_id});
            // Element 0 of the result array is the operation's return value. If the service sends
            // an empty result, the cast yields null rather than throwing, so callers should check
            // before reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. The completion event then cannot tell
        /// this call apart from other calls of the same operation.
        /// </summary>
        public void CAD_GetACIDsForMetaTitleIDForBrandAsync(string username, string password, int meta_title_id) {
            this.CAD_GetACIDsForMetaTitleIDForBrandAsync(username, password, meta_title_id, null);
        }
        
        /// <summary>
        /// userState is returned unchanged in the completion event's UserState and identifies the
        /// call to CancelAsync, so callers running several requests at once should give each its
        /// own object.
        /// </summary>
        public void CAD_GetACIDsForMetaTitleIDForBrandAsync(string username, string password, int meta_title_id, object userState) {
            // The delegate is built only on first use and stored in the field, so later calls
            // reuse one instance. Nothing resets it, and repeated calls allocate nothing new here.
            if ((this.CAD_GetACIDsForMetaTitleIDForBrandOperationCompleted == null)) {
                this.CAD_GetACIDsForMetaTitleIDForBrandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetACIDsForMetaTitleIDForBrandOperationCompleted);
            }
            // InvokeAsync returns at once; the request runs in the background and the stored
            // callback fires later with the outcome. The argument array follows the same
            // positional rule as the blocking method.
            this.InvokeAsync("CAD_GetACIDsForMetaTitleIDForBrand", new object[] {
                        username,
                        password,
                        meta_title_id}, this.CAD_GetACIDsForMetaTitleIDForBrandOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous CAD_GetACIDsForMetaTitleIDForBrand call finishes, on the
        /// context captured at the start, and forwards the outcome to subscribers.
        /// </summary>
        private void OnCAD_GetACIDsForMetaTitleIDForBrandOperationCompleted(object arg) {
            // Without a subscriber the returned DataSet and any error are silently lost.
            if ((this.CAD_GetACIDsForMetaTitleIDForBrandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep the full Results array; their result accessor reads element
                // 0 and throws if the call failed or was cancelled.
                this.CAD_GetACIDsForMetaTitleIDForBrandCompleted(this, new CAD_GetACIDsForMetaTitleIDForBrandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns nothing, so the wrapped response element has no content the proxy
        /// reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Insert_Met" +
            "a_Title_Mapping", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Brand_Insert_Meta_Title_Mapping(string username, string password, int meta_title_id, string brand_Id_Str) {
            // The return array from Invoke is ignored; success means no exception was thrown.
            // brand_Id_Str is sent as text exactly as given, with no parsing or checking on this
            // side.
            this.Invoke("Brand_Insert_Meta_Title_Mapping", new object[] {
                        username,
                        password,
                        meta_title_id,
                        brand_Id_Str});
        }
        
        /// <summary>
        /// Starts the insert without a userState, so the completion event cannot identify which
        /// insert finished if several run together.
        /// </summary>
        public void Brand_Insert_Meta_Title_MappingAsync(string username, string password, int meta_title_id, string brand_Id_Str) {
            this.Brand_Insert_Meta_Title_MappingAsync(username, password, meta_title_id, brand_Id_Str, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate, then starts the request; the four
        /// arguments keep the same order as the blocking call.
        /// </summary>
        public void Brand_Insert_Meta_Title_MappingAsync(string username, string password, int meta_title_id, string brand_Id_Str, object userState) {
            if ((this.Brand_Insert_Meta_Title_MappingOperationCompleted == null)) {
                this.Brand_Insert_Meta_Title_MappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Insert_Meta_Title_MappingOperationCompleted);
            }
            this.InvokeAsync("Brand_Insert_Meta_Title_Mapping", new object[] {
                        username,
                        password,
                        meta_title_id,
                        brand_Id_Str}, this.Brand_Insert_Meta_Title_MappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous mapping insert.
        /// </summary>
        private void OnBrand_Insert_Meta_Title_MappingOperationCompleted(object arg) {
            if ((this.Brand_Insert_Meta_Title_MappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough because there is no return value;
                // Results is not used. Subscribers must check Error themselves, since a failed
                // insert only shows up there.
                this.Brand_Insert_Meta_Title_MappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action and namespaces for the brand-to-meta-title mapping call; like the others, it must
        /// match the service's declaration exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_MapBrandToMe" +
            "taTitleID", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_MapBrandToMetaTitleID(string username, string password, int meta_title_id, string brand_Id_Str, int user_id, int metaTitleIDSessionID, int workSeconds) {
            // No result is read; the caller learns of failure only through a thrown exception.
            this.Invoke("CAD_MapBrandToMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id,
                        brand_Id_Str,
                        user_id,
                        metaTitleIDSessionID,
                        workSeconds});
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CAD_MapBrandToMetaTitleIDAsync(string username, string password, int meta_title_id, string brand_Id_Str, int user_id, int metaTitleIDSessionID, int workSeconds) {
            this.CAD_MapBrandToMetaTitleIDAsync(username, password, meta_title_id, brand_Id_Str, user_id, metaTitleIDSessionID, workSeconds, null);
        }
        
        /// <summary>
        /// Builds the callback on first use, then starts the call with the same seven arguments in
        /// signature order plus the userState.
        /// </summary>
        public void CAD_MapBrandToMetaTitleIDAsync(string username, string password, int meta_title_id, string brand_Id_Str, int user_id, int metaTitleIDSessionID, int workSeconds, object userState) {
            if ((this.CAD_MapBrandToMetaTitleIDOperationCompleted == null)) {
                this.CAD_MapBrandToMetaTitleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_MapBrandToMetaTitleIDOperationCompleted);
            }
            this.InvokeAsync("CAD_MapBrandToMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id,
                        brand_Id_Str,
                        user_id,
                        metaTitleIDSessionID,
                        workSeconds}, this.CAD_MapBrandToMetaTitleIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous brand-to-meta-title mapping.
        /// </summary>
        private void OnCAD_MapBrandToMetaTitleIDOperationCompleted(object arg) {
            if ((this.CAD_MapBrandToMetaTitleIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancel and state are reported, because the operation returns
                // nothing.
                this.CAD_MapBrandToMetaTitleIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the extended insert, which has the same parameter list as the update
        /// operation further down.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Insert_Met" +
            "a_Title_Mapping2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Brand_Insert_Meta_Title_Mapping2(string username, string password, int meta_title_id, int classID, string brand_Id_Str, int user_id, int metaTitleIDSessionID, int workSeconds, string message, System.Data.DataTable messageTypes, System.Data.DataTable creativeTags) {
            // Eleven values in signature order. Because insert and update share this exact
            // signature, calling the wrong one compiles cleanly and only the action name tells
            // them apart on the wire.
            this.Invoke("Brand_Insert_Meta_Title_Mapping2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        classID,
                        brand_Id_Str,
                        user_id,
                        metaTitleIDSessionID,
                        workSeconds,
                        message,
                        messageTypes,
                        creativeTags});
        }
        
        /// <summary>
        /// Passes a null userState to the full asynchronous overload.
        /// </summary>
        public void Brand_Insert_Meta_Title_Mapping2Async(string username, string password, int meta_title_id, int classID, string brand_Id_Str, int user_id, int metaTitleIDSessionID, int workSeconds, string message, System.Data.DataTable messageTypes, System.Data.DataTable creativeTags) {
            this.Brand_Insert_Meta_Title_Mapping2Async(username, password, meta_title_id, classID, brand_Id_Str, user_id, metaTitleIDSessionID, workSeconds, message, messageTypes, creativeTags, null);
        }
        
        /// <summary>
        /// Creates the cached completion callback if needed, then sends all eleven arguments
        /// without blocking.
        /// </summary>
        public void Brand_Insert_Meta_Title_Mapping2Async(string username, string password, int meta_title_id, int classID, string brand_Id_Str, int user_id, int metaTitleIDSessionID, int workSeconds, string message, System.Data.DataTable messageTypes, System.Data.DataTable creativeTags, object userState) {
            if ((this.Brand_Insert_Meta_Title_Mapping2OperationCompleted == null)) {
                this.Brand_Insert_Meta_Title_Mapping2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Insert_Meta_Title_Mapping2OperationCompleted);
            }
            this.InvokeAsync("Brand_Insert_Meta_Title_Mapping2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        classID,
                        brand_Id_Str,
                        user_id,
                        metaTitleIDSessionID,
                        workSeconds,
                        message,
                        messageTypes,
                        creativeTags}, this.Brand_Insert_Meta_Title_Mapping2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous extended insert.
        /// </summary>
        private void OnBrand_Insert_Meta_Title_Mapping2OperationCompleted(object arg) {
            if ((this.Brand_Insert_Meta_Title_Mapping2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists to expose; failures are visible only through Error on the event
                // args.
                this.Brand_Insert_Meta_Title_Mapping2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the update operation; apart from this name and its callback, it is the same
        /// as the extended insert.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Update_Met" +
            "a_Title_Mapping", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Brand_Update_Meta_Title_Mapping(string username, string password, int meta_title_id, int classID, string brand_Id_Str, int user_id, int metaTitleIDSessionID, int workSeconds, string message, System.Data.DataTable messageTypes, System.Data.DataTable creativeTags) {
            // The array order has to match the signature because the framework binds values to
            // parameters by position.
            this.Invoke("Brand_Update_Meta_Title_Mapping", new object[] {
                        username,
                        password,
                        meta_title_id,
                        classID,
                        brand_Id_Str,
                        user_id,
                        metaTitleIDSessionID,
                        workSeconds,
                        message,
                        messageTypes,
                        creativeTags});
        }
        
        /// <summary>
        /// Convenience overload that supplies a null userState.
        /// </summary>
        public void Brand_Update_Meta_Title_MappingAsync(string username, string password, int meta_title_id, int classID, string brand_Id_Str, int user_id, int metaTitleIDSessionID, int workSeconds, string message, System.Data.DataTable messageTypes, System.Data.DataTable creativeTags) {
            this.Brand_Update_Meta_Title_MappingAsync(username, password, meta_title_id, classID, brand_Id_Str, user_id, metaTitleIDSessionID, workSeconds, message, messageTypes, creativeTags, null);
        }
        
        /// <summary>
        /// Lazy callback creation followed by a non-blocking call carrying the eleven arguments and
        /// the userState.
        /// </summary>
        public void Brand_Update_Meta_Title_MappingAsync(string username, string password, int meta_title_id, int classID, string brand_Id_Str, int user_id, int metaTitleIDSessionID, int workSeconds, string message, System.Data.DataTable messageTypes, System.Data.DataTable creativeTags, object userState) {
            if ((this.Brand_Update_Meta_Title_MappingOperationCompleted == null)) {
                this.Brand_Update_Meta_Title_MappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Update_Meta_Title_MappingOperationCompleted);
            }
            this.InvokeAsync("Brand_Update_Meta_Title_Mapping", new object[] {
                        username,
                        password,
                        meta_title_id,
                        classID,
                        brand_Id_Str,
                        user_id,
                        metaTitleIDSessionID,
                        workSeconds,
                        message,
                        messageTypes,
                        creativeTags}, this.Brand_Update_Meta_Title_MappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous update.
        /// </summary>
        private void OnBrand_Update_Meta_Title_MappingOperationCompleted(object arg) {
            if ((this.Brand_Update_Meta_Title_MappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only error, cancellation and state, since the update returns no value.
                this.Brand_Update_Meta_Title_MappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the lookup keyed by a parent id; unlike most methods here, the parameter name
        /// ParentId is capitalized, and in wrapped literal style that name becomes the XML element
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Find_For_P" +
            "arent", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Brand_Find_For_Parent(string username, string password, int ParentId) {
            // Blocking call with three positional arguments.
            object[] results = this.Invoke("Brand_Find_For_Parent", new object[] {
                        username,
                        password,
                        ParentId});
            // The DataSet comes from element 0 and may be null if the service returns no content.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup with no userState.
        /// </summary>
        public void Brand_Find_For_ParentAsync(string username, string password, int ParentId) {
            this.Brand_Find_For_ParentAsync(username, password, ParentId, null);
        }
        
        /// <summary>
        /// Creates the callback once, then sends the request in the background.
        /// </summary>
        public void Brand_Find_For_ParentAsync(string username, string password, int ParentId, object userState) {
            if ((this.Brand_Find_For_ParentOperationCompleted == null)) {
                this.Brand_Find_For_ParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Find_For_ParentOperationCompleted);
            }
            this.InvokeAsync("Brand_Find_For_Parent", new object[] {
                        username,
                        password,
                        ParentId}, this.Brand_Find_For_ParentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous parent lookup.
        /// </summary>
        private void OnBrand_Find_For_ParentOperationCompleted(object arg) {
            if ((this.Brand_Find_For_ParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in the typed args; reading their result throws if Error is set
                // or the call was cancelled.
                this.Brand_Find_For_ParentCompleted(this, new Brand_Find_For_ParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the manual brand insert, one of the few operations here that returns a
        /// scalar.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Insert_Man" +
            "ual", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Brand_Insert_Manual(string username, string password, string owner_Str, string brand_Str) {
            // Blocking call; the two strings are passed through as given, with no trimming or
            // validation on the client.
            object[] results = this.Invoke("Brand_Insert_Manual", new object[] {
                        username,
                        password,
                        owner_Str,
                        brand_Str});
            // Unboxing needs the deserialized value to be an int; a value of any other type would
            // throw InvalidCastException here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Brand_Insert_ManualAsync(string username, string password, string owner_Str, string brand_Str) {
            this.Brand_Insert_ManualAsync(username, password, owner_Str, brand_Str, null);
        }
        
        /// <summary>
        /// Lazily sets up the callback, then starts the insert without waiting.
        /// </summary>
        public void Brand_Insert_ManualAsync(string username, string password, string owner_Str, string brand_Str, object userState) {
            if ((this.Brand_Insert_ManualOperationCompleted == null)) {
                this.Brand_Insert_ManualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Insert_ManualOperationCompleted);
            }
            this.InvokeAsync("Brand_Insert_Manual", new object[] {
                        username,
                        password,
                        owner_Str,
                        brand_Str}, this.Brand_Insert_ManualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous manual insert.
        /// </summary>
        private void OnBrand_Insert_ManualOperationCompleted(object arg) {
            if ((this.Brand_Insert_ManualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the integer from element 0 once the call has succeeded.
                this.Brand_Insert_ManualCompleted(this, new Brand_Insert_ManualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second literal is empty, so the action string is just the first part.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_IsStillLocked" +
            "", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CAD_IsStillLocked(string username, string password, int user_id, int meta_title_id) {
            // Note the order: user_id comes before meta_title_id here, unlike most other
            // operations, and the array follows that.
            object[] results = this.Invoke("CAD_IsStillLocked", new object[] {
                        username,
                        password,
                        user_id,
                        meta_title_id});
            // Unboxes the service's boolean answer from element 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the lock check without a userState.
        /// </summary>
        public void CAD_IsStillLockedAsync(string username, string password, int user_id, int meta_title_id) {
            this.CAD_IsStillLockedAsync(username, password, user_id, meta_title_id, null);
        }
        
        /// <summary>
        /// Builds the callback on first use and sends user_id and meta_title_id in that order.
        /// </summary>
        public void CAD_IsStillLockedAsync(string username, string password, int user_id, int meta_title_id, object userState) {
            if ((this.CAD_IsStillLockedOperationCompleted == null)) {
                this.CAD_IsStillLockedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_IsStillLockedOperationCompleted);
            }
            this.InvokeAsync("CAD_IsStillLocked", new object[] {
                        username,
                        password,
                        user_id,
                        meta_title_id}, this.CAD_IsStillLockedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous lock check.
        /// </summary>
        private void OnCAD_IsStillLockedOperationCompleted(object arg) {
            if ((this.CAD_IsStillLockedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled check shows up as Error or Cancelled; reading the bool
                // result in those cases throws rather than returning false.
                this.CAD_IsStillLockedCompleted(this, new CAD_IsStillLockedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for fetching the available creative tags; the call needs only the credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Get_Avail" +
            "able_Creative_Tags", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Brand_Get_Available_Creative_Tags(string username, string password) {
            // Blocking call with the two credential values.
            object[] results = this.Invoke("Brand_Get_Available_Creative_Tags", new object[] {
                        username,
                        password});
            // Returns the DataSet from element 0, which may be null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Brand_Get_Available_Creative_TagsAsync(string username, string password) {
            this.Brand_Get_Available_Creative_TagsAsync(username, password, null);
        }
        
        /// <summary>
        /// Creates the callback if needed and starts the fetch.
        /// </summary>
        public void Brand_Get_Available_Creative_TagsAsync(string username, string password, object userState) {
            if ((this.Brand_Get_Available_Creative_TagsOperationCompleted == null)) {
                this.Brand_Get_Available_Creative_TagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Get_Available_Creative_TagsOperationCompleted);
            }
            this.InvokeAsync("Brand_Get_Available_Creative_Tags", new object[] {
                        username,
                        password}, this.Brand_Get_Available_Creative_TagsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous tag fetch.
        /// </summary>
        private void OnBrand_Get_Available_Creative_TagsOperationCompleted(object arg) {
            if ((this.Brand_Get_Available_Creative_TagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results into the typed args, which read element 0 on demand.
                this.Brand_Get_Available_Creative_TagsCompleted(this, new Brand_Get_Available_Creative_TagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for fetching message types; like the tag fetch, it takes only credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Get_Messag" +
            "e_Types", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Brand_Get_Message_Types(string username, string password) {
            // Blocking call with the two credential values.
            object[] results = this.Invoke("Brand_Get_Message_Types", new object[] {
                        username,
                        password});
            // The DataSet from element 0; callers should allow for null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the fetch with a null userState.
        /// </summary>
        public void Brand_Get_Message_TypesAsync(string username, string password) {
            this.Brand_Get_Message_TypesAsync(username, password, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then sends the request without blocking.
        /// </summary>
        public void Brand_Get_Message_TypesAsync(string username, string password, object userState) {
            if ((this.Brand_Get_Message_TypesOperationCompleted == null)) {
                this.Brand_Get_Message_TypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Get_Message_TypesOperationCompleted);
            }
            this.InvokeAsync("Brand_Get_Message_Types", new object[] {
                        username,
                        password}, this.Brand_Get_Message_TypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous message type fetch.
        /// </summary>
        private void OnBrand_Get_Message_TypesOperationCompleted(object arg) {
            if ((this.Brand_Get_Message_TypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results so subscribers can read the DataSet once Error and Cancelled
                // have been checked.
                this.Brand_Get_Message_TypesCompleted(this, new Brand_Get_Message_TypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the lookup by parameter name; the lowercase operation name is used as
        /// written, both here and in the Invoke call, and must match the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/load_admin_id_va" +
            "lue", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet load_admin_id_value(string username, string password, string parameter_name_parm) {
            // The parameter name is sent as text; the proxy does not check it against any list.
            object[] results = this.Invoke("load_admin_id_value", new object[] {
                        username,
                        password,
                        parameter_name_parm});
            // Returns element 0 as a DataSet, or null if the service sent nothing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void load_admin_id_valueAsync(string username, string password, string parameter_name_parm) {
            this.load_admin_id_valueAsync(username, password, parameter_name_parm, null);
        }
        
        /// <summary>
        /// Creates the callback once, then starts the lookup in the background.
        /// </summary>
        public void load_admin_id_valueAsync(string username, string password, string parameter_name_parm, object userState) {
            if ((this.load_admin_id_valueOperationCompleted == null)) {
                this.load_admin_id_valueOperationCompleted = new System.Threading.SendOrPostCallback(this.Onload_admin_id_valueOperationCompleted);
            }
            this.InvokeAsync("load_admin_id_value", new object[] {
                        username,
                        password,
                        parameter_name_parm}, this.load_admin_id_valueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous lookup, following the lowercase naming of the
        /// operation.
        /// </summary>
        private void Onload_admin_id_valueOperationCompleted(object arg) {
            if ((this.load_admin_id_valueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the typed args; their result accessor reads element 0.
                this.load_admin_id_valueCompleted(this, new load_admin_id_valueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for listing parents with new brands; it needs only credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Get_Parent" +
            "s_With_New_Brands", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Brand_Get_Parents_With_New_Brands(string username, string password) {
            // Blocking call with the two credential values.
            object[] results = this.Invoke("Brand_Get_Parents_With_New_Brands", new object[] {
                        username,
                        password});
            // Casts element 0 to a DataSet; null passes through unchanged.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the listing with no userState.
        /// </summary>
        public void Brand_Get_Parents_With_New_BrandsAsync(string username, string password) {
            this.Brand_Get_Parents_With_New_BrandsAsync(username, password, null);
        }
        
        /// <summary>
        /// Lazily sets up the callback and sends the request.
        /// </summary>
        public void Brand_Get_Parents_With_New_BrandsAsync(string username, string password, object userState) {
            if ((this.Brand_Get_Parents_With_New_BrandsOperationCompleted == null)) {
                this.Brand_Get_Parents_With_New_BrandsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Get_Parents_With_New_BrandsOperationCompleted);
            }
            this.InvokeAsync("Brand_Get_Parents_With_New_Brands", new object[] {
                        username,
                        password}, this.Brand_Get_Parents_With_New_BrandsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous parent listing.
        /// </summary>
        private void OnBrand_Get_Parents_With_New_BrandsOperationCompleted(object arg) {
            if ((this.Brand_Get_Parents_With_New_BrandsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the DataSet once the call has succeeded.
                this.Brand_Get_Parents_With_New_BrandsCompleted(this, new Brand_Get_Parents_With_New_BrandsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for merging brands; the old ids go as one string and the target as an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Merge_Bra" +
            "nds", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Brand_Merge_Brands(string username, string password, string old_brand_id_str, int new_brand_id) {
            // No result is read; a failed merge surfaces only as an exception.
            this.Invoke("Brand_Merge_Brands", new object[] {
                        username,
                        password,
                        old_brand_id_str,
                        new_brand_id});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Brand_Merge_BrandsAsync(string username, string password, string old_brand_id_str, int new_brand_id) {
            this.Brand_Merge_BrandsAsync(username, password, old_brand_id_str, new_brand_id, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then starts the merge without waiting.
        /// </summary>
        public void Brand_Merge_BrandsAsync(string username, string password, string old_brand_id_str, int new_brand_id, object userState) {
            if ((this.Brand_Merge_BrandsOperationCompleted == null)) {
                this.Brand_Merge_BrandsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Merge_BrandsOperationCompleted);
            }
            this.InvokeAsync("Brand_Merge_Brands", new object[] {
                        username,
                        password,
                        old_brand_id_str,
                        new_brand_id}, this.Brand_Merge_BrandsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous merge.
        /// </summary>
        private void OnBrand_Merge_BrandsOperationCompleted(object arg) {
            if ((this.Brand_Merge_BrandsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and state are passed on, because the merge returns
                // nothing.
                this.Brand_Merge_BrandsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is a single literal here; the namespaces and binding style match the
        /// other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Verify", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Brand_Verify(string username, string password, int meta_title_id, int user_id, int metaTitleIDSessionID, int workSeconds) {
            // The values are sent in signature order; no return value is read.
            this.Invoke("Brand_Verify", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        metaTitleIDSessionID,
                        workSeconds});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Brand_VerifyAsync(string username, string password, int meta_title_id, int user_id, int metaTitleIDSessionID, int workSeconds) {
            this.Brand_VerifyAsync(username, password, meta_title_id, user_id, metaTitleIDSessionID, workSeconds, null);
        }
        
        /// <summary>
        /// Creates the callback once and starts verification in the background.
        /// </summary>
        public void Brand_VerifyAsync(string username, string password, int meta_title_id, int user_id, int metaTitleIDSessionID, int workSeconds, object userState) {
            if ((this.Brand_VerifyOperationCompleted == null)) {
                this.Brand_VerifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_VerifyOperationCompleted);
            }
            this.InvokeAsync("Brand_Verify", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        metaTitleIDSessionID,
                        workSeconds}, this.Brand_VerifyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous verification.
        /// </summary>
        private void OnBrand_VerifyOperationCompleted(object arg) {
            if ((this.Brand_VerifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is exposed; subscribers learn of failure through Error alone.
                this.Brand_VerifyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for mapping a meta title to an empty brand, which needs only the meta-title id
        /// besides credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Map_Meta_" +
            "Title_To_Empty_Brand", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Brand_Map_Meta_Title_To_Empty_Brand(string username, string password, int meta_title_id) {
            // Blocking call whose return array is ignored; failures come back as exceptions.
            this.Invoke("Brand_Map_Meta_Title_To_Empty_Brand", new object[] {
                        username,
                        password,
                        meta_title_id});
        }
        
        /// <summary>
        /// Convenience overload that forwards to the userState overload with null, so the
        /// completion event cannot tell concurrent calls apart.
        /// </summary>
        public void Brand_Map_Meta_Title_To_Empty_BrandAsync(string username, string password, int meta_title_id) {
            this.Brand_Map_Meta_Title_To_Empty_BrandAsync(username, password, meta_title_id, null);
        }
    }
}

#pragma warning restore 1591
