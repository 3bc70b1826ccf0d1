/*
 * Client-side SOAP calls for locking and unlocking meta title records for verification and brand
 * identification, adding and verifying them, manager review, and saving single field values. Most
 * operations appear as a blocking method that calls Invoke and casts the first result, an Async
 * pair whose shorter overload passes a null userState, and a private handler that turns the
 * framework's InvokeCompletedEventArgs into the operation's own Completed event. Each async path
 * lazily creates one SendOrPostCallback per operation and reuses it afterwards. Every call sends
 * username and password as its first two values, followed by the operation's own arguments in
 * signature order.
 */
namespace CreativeAttributesDiscovery.localhost {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    

    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Shorter overload that forwards with a null userState, so the completion event later
        /// reports null as UserState and concurrent calls of this operation cannot be told apart by
        /// their state object.
        /// </summary>
        public void CAD_LockMetaTitleIDToVerifyAsync(string username, string password, int meta_title_id, int user_id) {
            this.CAD_LockMetaTitleIDToVerifyAsync(username, password, meta_title_id, user_id, null);
        }
        
        /// <summary>
        /// Starts the CAD_LockMetaTitleIDToVerify request without blocking; the outcome, including
        /// any server fault, arrives later through CAD_LockMetaTitleIDToVerifyCompleted rather than
        /// as a return value or thrown exception.
        /// </summary>
        public void CAD_LockMetaTitleIDToVerifyAsync(string username, string password, int meta_title_id, int user_id, object userState) {
            // The callback delegate is built only on the first async call and kept in the field,
            // so every later call of this operation reuses the same delegate instance instead of
            // allocating a new one.
            if ((this.CAD_LockMetaTitleIDToVerifyOperationCompleted == null)) {
                this.CAD_LockMetaTitleIDToVerifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDToVerifyOperationCompleted);
            }
            // The operation name must match a web method this proxy knows, and the array order
            // must match that method's parameter order, because the values are written
            // positionally as child elements of the wrapped request.
            this.InvokeAsync("CAD_LockMetaTitleIDToVerify", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id}, this.CAD_LockMetaTitleIDToVerifyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the framework finishes the request, posted through the synchronization context
        /// captured when InvokeAsync started, so in a UI application subscribers run on the thread
        /// that started the call.
        /// </summary>
        private void OnCAD_LockMetaTitleIDToVerifyOperationCompleted(object arg) {
            // With no subscribers the handler does nothing, so the returned data and any error
            // from the call are dropped without ever being observed.
            if ((this.CAD_LockMetaTitleIDToVerifyCompleted != null)) {
                // The framework passes an InvokeCompletedEventArgs here, and the cast exposes
                // Results, Error, Cancelled and UserState of the finished call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed to the event args constructor unread; Error, Cancelled and
                // UserState are copied across so subscribers see the same outcome the framework
                // recorded.
                this.CAD_LockMetaTitleIDToVerifyCompleted(this, new CAD_LockMetaTitleIDToVerifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action is the service namespace followed by the operation name, split over two
        /// literals; Wrapped with Literal use means the parameters travel as children of one
        /// element named after the method in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTitl" +
            "eIDToVerify2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDToVerify2(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            // Blocks the calling thread until the reply arrives; a SOAP fault from the server
            // surfaces as a SoapException and a transport failure as a WebException, so nothing is
            // returned in either case.
            object[] results = this.Invoke("CAD_LockMetaTitleIDToVerify2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID});
            // The method's return value is the first result; the cast yields null when the decoded
            // value is null and throws InvalidCastException if the response decoded to anything
            // other than a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; callers needing to match completions to requests, or to
        /// cancel one with CancelAsync, should use the overload that takes a state object.
        /// </summary>
        public void CAD_LockMetaTitleIDToVerify2Async(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            this.CAD_LockMetaTitleIDToVerify2Async(username, password, meta_title_id, user_id, toolSessionID, null);
        }
        
        /// <summary>
        /// Same request as the blocking CAD_LockMetaTitleIDToVerify2, with toolSessionID sent as
        /// the fifth element; the DataSet arrives through CAD_LockMetaTitleIDToVerify2Completed.
        /// </summary>
        public void CAD_LockMetaTitleIDToVerify2Async(string username, string password, int meta_title_id, int user_id, int toolSessionID, object userState) {
            // Lazy creation keeps one delegate per operation; it is never reset, so the handler it
            // points at stays fixed for the life of the proxy.
            if ((this.CAD_LockMetaTitleIDToVerify2OperationCompleted == null)) {
                this.CAD_LockMetaTitleIDToVerify2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDToVerify2OperationCompleted);
            }
            // Example: a call with (u, p, 42, 7, 5) produces the array {u, p, 42, 7, 5},
            // serialized as five child elements in exactly that order inside the
            // CAD_LockMetaTitleIDToVerify2 wrapper.
            this.InvokeAsync("CAD_LockMetaTitleIDToVerify2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID}, this.CAD_LockMetaTitleIDToVerify2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the framework's completion callback to the typed
        /// CAD_LockMetaTitleIDToVerify2Completed event; only registered subscribers ever see the
        /// result.
        /// </summary>
        private void OnCAD_LockMetaTitleIDToVerify2OperationCompleted(object arg) {
            if ((this.CAD_LockMetaTitleIDToVerify2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the typed args unchanged, so the DataSet stays
                // at index zero just as in the blocking call.
                this.CAD_LockMetaTitleIDToVerify2Completed(this, new CAD_LockMetaTitleIDToVerify2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third lock-for-verify form, differing from the second only by a trailing useProxy flag
        /// in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTitl" +
            "eIDToVerify3", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDToVerify3(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy) {
            // Example: (u, p, 42, 7, 5, true) is sent as six elements in that order; swapping
            // toolSessionID and user_id here would still compile, since both are ints, but would
            // send the wrong values.
            object[] results = this.Invoke("CAD_LockMetaTitleIDToVerify3", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID,
                        useProxy});
            // Index zero holds the single return value of the wrapped response; a null or
            // non-DataSet reply behaves as in the other lock calls.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards all six arguments unchanged and adds a null userState.
        /// </summary>
        public void CAD_LockMetaTitleIDToVerify3Async(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy) {
            this.CAD_LockMetaTitleIDToVerify3Async(username, password, meta_title_id, user_id, toolSessionID, useProxy, null);
        }
        
        /// <summary>
        /// Non-blocking form of CAD_LockMetaTitleIDToVerify3; callers must subscribe to
        /// CAD_LockMetaTitleIDToVerify3Completed before calling, since the handler reads the event
        /// only once the request finishes.
        /// </summary>
        public void CAD_LockMetaTitleIDToVerify3Async(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy, object userState) {
            // Delegate is created once and reused, so repeated calls do not allocate a new
            // callback each time.
            if ((this.CAD_LockMetaTitleIDToVerify3OperationCompleted == null)) {
                this.CAD_LockMetaTitleIDToVerify3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDToVerify3OperationCompleted);
            }
            // The useProxy value travels as an ordinary boolean element of the request, in the
            // same position it holds in the blocking method's signature.
            this.InvokeAsync("CAD_LockMetaTitleIDToVerify3", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID,
                        useProxy}, this.CAD_LockMetaTitleIDToVerify3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the untyped completion argument into
        /// CAD_LockMetaTitleIDToVerify3CompletedEventArgs for subscribers.
        /// </summary>
        private void OnCAD_LockMetaTitleIDToVerify3OperationCompleted(object arg) {
            if ((this.CAD_LockMetaTitleIDToVerify3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed through rather than thrown, so a failed call still raises the
                // event and subscribers must check Error themselves.
                this.CAD_LockMetaTitleIDToVerify3Completed(this, new CAD_LockMetaTitleIDToVerify3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lock operation for brand identification; it sends four values and, unlike its second
        /// form, no tool session id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTitl" +
            "eIDForBrandIdentification", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDForBrandIdentification(string username, string password, int meta_title_id, int user_id) {
            // Array order is username, password, meta_title_id, user_id, matching the signature,
            // which the positional serialization depends on.
            object[] results = this.Invoke("CAD_LockMetaTitleIDForBrandIdentification", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id});
            // Returns the DataSet from index zero; the cast throws if the response decoded to
            // another type.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload supplying a null userState.
        /// </summary>
        public void CAD_LockMetaTitleIDForBrandIdentificationAsync(string username, string password, int meta_title_id, int user_id) {
            this.CAD_LockMetaTitleIDForBrandIdentificationAsync(username, password, meta_title_id, user_id, null);
        }
        
        /// <summary>
        /// Starts the brand identification lock in the background; the result is delivered by
        /// CAD_LockMetaTitleIDForBrandIdentificationCompleted.
        /// </summary>
        public void CAD_LockMetaTitleIDForBrandIdentificationAsync(string username, string password, int meta_title_id, int user_id, object userState) {
            // Creates the callback on first use only and keeps it in the field for later calls.
            if ((this.CAD_LockMetaTitleIDForBrandIdentificationOperationCompleted == null)) {
                this.CAD_LockMetaTitleIDForBrandIdentificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDForBrandIdentificationOperationCompleted);
            }
            // The operation name passed here must equal the blocking method's name, since the
            // framework uses it to find the parameter and response metadata for serialization.
            this.InvokeAsync("CAD_LockMetaTitleIDForBrandIdentification", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id}, this.CAD_LockMetaTitleIDForBrandIdentificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the brand identification lock completes and forwards its outcome to
        /// subscribers, if any are registered.
        /// </summary>
        private void OnCAD_LockMetaTitleIDForBrandIdentificationOperationCompleted(object arg) {
            if ((this.CAD_LockMetaTitleIDForBrandIdentificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed to the typed args without
                // inspection.
                this.CAD_LockMetaTitleIDForBrandIdentificationCompleted(this, new CAD_LockMetaTitleIDForBrandIdentificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Second brand identification lock form, adding toolSessionID as the fifth request
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTitl" +
            "eIDForBrandIdentification2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDForBrandIdentification2(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            // Five values in signature order; meta_title_id precedes user_id here, as in every
            // lock call in this class.
            object[] results = this.Invoke("CAD_LockMetaTitleIDForBrandIdentification2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID});
            // Casts the single returned value; a null reply gives a null DataSet rather than an
            // exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion cannot be matched to this particular
        /// call by state.
        /// </summary>
        public void CAD_LockMetaTitleIDForBrandIdentification2Async(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            this.CAD_LockMetaTitleIDForBrandIdentification2Async(username, password, meta_title_id, user_id, toolSessionID, null);
        }
        
        /// <summary>
        /// Background form of CAD_LockMetaTitleIDForBrandIdentification2, reporting through its own
        /// Completed event.
        /// </summary>
        public void CAD_LockMetaTitleIDForBrandIdentification2Async(string username, string password, int meta_title_id, int user_id, int toolSessionID, object userState) {
            // One delegate per operation, created lazily and then reused.
            if ((this.CAD_LockMetaTitleIDForBrandIdentification2OperationCompleted == null)) {
                this.CAD_LockMetaTitleIDForBrandIdentification2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDForBrandIdentification2OperationCompleted);
            }
            // The array mirrors the blocking method's parameters one for one; adding or reordering
            // parameters in one place without the other would break the request.
            this.InvokeAsync("CAD_LockMetaTitleIDForBrandIdentification2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID}, this.CAD_LockMetaTitleIDForBrandIdentification2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the second brand identification lock.
        /// </summary>
        private void OnCAD_LockMetaTitleIDForBrandIdentification2OperationCompleted(object arg) {
            if ((this.CAD_LockMetaTitleIDForBrandIdentification2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw outcome into the typed args; no result is read here.
                this.CAD_LockMetaTitleIDForBrandIdentification2Completed(this, new CAD_LockMetaTitleIDForBrandIdentification2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same five parameters as CAD_LockMetaTitleIDForBrandIdentification2 but is sent
        /// under its own action and wrapper element name, so the server handles it as a separate
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Lock_Meta_Ti" +
            "tle_Id", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Brand_Lock_Meta_Title_Id(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            // Sends username, password, meta_title_id, user_id and toolSessionID in that order.
            object[] results = this.Invoke("Brand_Lock_Meta_Title_Id", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID});
            // The reply's first part is cast to DataSet; an unexpected type raises
            // InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Shorter overload with a null userState.
        /// </summary>
        public void Brand_Lock_Meta_Title_IdAsync(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            this.Brand_Lock_Meta_Title_IdAsync(username, password, meta_title_id, user_id, toolSessionID, null);
        }
        
        /// <summary>
        /// Starts Brand_Lock_Meta_Title_Id without blocking; the DataSet and any error arrive
        /// through Brand_Lock_Meta_Title_IdCompleted.
        /// </summary>
        public void Brand_Lock_Meta_Title_IdAsync(string username, string password, int meta_title_id, int user_id, int toolSessionID, object userState) {
            // The delegate field is filled only once and reused for all later calls of this
            // operation.
            if ((this.Brand_Lock_Meta_Title_IdOperationCompleted == null)) {
                this.Brand_Lock_Meta_Title_IdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Lock_Meta_Title_IdOperationCompleted);
            }
            // Example: (u, p, 15, 3, 9) becomes {u, p, 15, 3, 9} under the
            // Brand_Lock_Meta_Title_Id wrapper element.
            this.InvokeAsync("Brand_Lock_Meta_Title_Id", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID}, this.Brand_Lock_Meta_Title_IdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to Brand_Lock_Meta_Title_IdCompleted only when it has subscribers.
        /// </summary>
        private void OnBrand_Lock_Meta_Title_IdOperationCompleted(object arg) {
            if ((this.Brand_Lock_Meta_Title_IdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the Results array unchanged, along with error,
                // cancellation and state.
                this.Brand_Lock_Meta_Title_IdCompleted(this, new Brand_Lock_Meta_Title_IdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Verification counterpart of Brand_Lock_Meta_Title_Id, with an identical five-value
        /// request sent under a different action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Lock_Meta_Ti" +
            "tle_Id_Verify", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Brand_Lock_Meta_Title_Id_Verify(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            // Same positional order as the other five-value lock calls; only the operation name
            // differs.
            object[] results = this.Invoke("Brand_Lock_Meta_Title_Id_Verify", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID});
            // Returns the DataSet from index zero of the decoded response.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Brand_Lock_Meta_Title_Id_VerifyAsync(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            this.Brand_Lock_Meta_Title_Id_VerifyAsync(username, password, meta_title_id, user_id, toolSessionID, null);
        }
        
        /// <summary>
        /// Background form reporting through Brand_Lock_Meta_Title_Id_VerifyCompleted; failures
        /// arrive in Error rather than as exceptions.
        /// </summary>
        public void Brand_Lock_Meta_Title_Id_VerifyAsync(string username, string password, int meta_title_id, int user_id, int toolSessionID, object userState) {
            // Creates the callback once and keeps it for reuse.
            if ((this.Brand_Lock_Meta_Title_Id_VerifyOperationCompleted == null)) {
                this.Brand_Lock_Meta_Title_Id_VerifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Lock_Meta_Title_Id_VerifyOperationCompleted);
            }
            // Operation name and array order must stay in step with the blocking method for the
            // request to serialize correctly.
            this.InvokeAsync("Brand_Lock_Meta_Title_Id_Verify", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID}, this.Brand_Lock_Meta_Title_Id_VerifyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the brand verify lock.
        /// </summary>
        private void OnBrand_Lock_Meta_Title_Id_VerifyOperationCompleted(object arg) {
            if ((this.Brand_Lock_Meta_Title_Id_VerifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Outcome passed unread to the typed args for subscribers.
                this.Brand_Lock_Meta_Title_Id_VerifyCompleted(this, new Brand_Lock_Meta_Title_Id_VerifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a meta title record together with its field values; the whole dsFieldValues DataSet
        /// is serialized into the request body, so its size drives the message size.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_AddMetaTi" +
            "tleID", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_AddMetaTitleID(string username, string password, int classid, int user_id, int meta_title_id, bool managerReviewNeeded, System.Data.DataSet dsFieldValues) {
            // Here classid comes before user_id and meta_title_id, unlike the lock calls where
            // meta_title_id is third, so arguments must follow this signature and not the lock
            // pattern.
            object[] results = this.Invoke("CAD_AddMetaTitleID", new object[] {
                        username,
                        password,
                        classid,
                        user_id,
                        meta_title_id,
                        managerReviewNeeded,
                        dsFieldValues});
            // The service's reply DataSet is returned from index zero; a null or non-DataSet value
            // behaves as in the other calls.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments with a null userState.
        /// </summary>
        public void CAD_AddMetaTitleIDAsync(string username, string password, int classid, int user_id, int meta_title_id, bool managerReviewNeeded, System.Data.DataSet dsFieldValues) {
            this.CAD_AddMetaTitleIDAsync(username, password, classid, user_id, meta_title_id, managerReviewNeeded, dsFieldValues, null);
        }
        
        /// <summary>
        /// Background form of CAD_AddMetaTitleID; the DataSet passed in is serialized when the
        /// request is sent, so modifying it while the call is pending can change what is
        /// transmitted.
        /// </summary>
        public void CAD_AddMetaTitleIDAsync(string username, string password, int classid, int user_id, int meta_title_id, bool managerReviewNeeded, System.Data.DataSet dsFieldValues, object userState) {
            // Callback is created on first use and reused after that.
            if ((this.CAD_AddMetaTitleIDOperationCompleted == null)) {
                this.CAD_AddMetaTitleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_AddMetaTitleIDOperationCompleted);
            }
            // Seven values in signature order, with the managerReviewNeeded flag and dsFieldValues
            // last.
            this.InvokeAsync("CAD_AddMetaTitleID", new object[] {
                        username,
                        password,
                        classid,
                        user_id,
                        meta_title_id,
                        managerReviewNeeded,
                        dsFieldValues}, this.CAD_AddMetaTitleIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge that raises CAD_AddMetaTitleIDCompleted when subscribed.
        /// </summary>
        private void OnCAD_AddMetaTitleIDOperationCompleted(object arg) {
            if ((this.CAD_AddMetaTitleIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed through so the returned DataSet reaches subscribers
                // at index zero.
                this.CAD_AddMetaTitleIDCompleted(this, new CAD_AddMetaTitleIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits a manager's review of a meta title, with the reviewed values carried in
        /// dsManagerReviewFieldValues.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_ManagerRevie" +
            "wMetaTitleID", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_ManagerReviewMetaTitleID(string username, string password, int meta_title_id, int user_id, System.Data.DataSet dsManagerReviewFieldValues) {
            // Order is username, password, meta_title_id, user_id, then the review DataSet.
            object[] results = this.Invoke("CAD_ManagerReviewMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        dsManagerReviewFieldValues});
            // Returns the reply DataSet from the first result slot.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CAD_ManagerReviewMetaTitleIDAsync(string username, string password, int meta_title_id, int user_id, System.Data.DataSet dsManagerReviewFieldValues) {
            this.CAD_ManagerReviewMetaTitleIDAsync(username, password, meta_title_id, user_id, dsManagerReviewFieldValues, null);
        }
        
        /// <summary>
        /// Background form reporting through CAD_ManagerReviewMetaTitleIDCompleted.
        /// </summary>
        public void CAD_ManagerReviewMetaTitleIDAsync(string username, string password, int meta_title_id, int user_id, System.Data.DataSet dsManagerReviewFieldValues, object userState) {
            // Delegate is built once per proxy and reused.
            if ((this.CAD_ManagerReviewMetaTitleIDOperationCompleted == null)) {
                this.CAD_ManagerReviewMetaTitleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_ManagerReviewMetaTitleIDOperationCompleted);
            }
            // The DataSet is sent as the fifth element, after the two ids.
            this.InvokeAsync("CAD_ManagerReviewMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        dsManagerReviewFieldValues}, this.CAD_ManagerReviewMetaTitleIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the manager review call.
        /// </summary>
        private void OnCAD_ManagerReviewMetaTitleIDOperationCompleted(object arg) {
            if ((this.CAD_ManagerReviewMetaTitleIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw results, error, cancellation and state go to the typed args unchanged.
                this.CAD_ManagerReviewMetaTitleIDCompleted(this, new CAD_ManagerReviewMetaTitleIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits verified field values for a meta title, using the same parameter layout as the
        /// manager review call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_VerifyMetaTi" +
            "tleID", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_VerifyMetaTitleID(string username, string password, int meta_title_id, int user_id, System.Data.DataSet dsFieldValues) {
            // Five values: credentials, meta_title_id, user_id, then dsFieldValues.
            object[] results = this.Invoke("CAD_VerifyMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        dsFieldValues});
            // Casts and returns the first result as a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CAD_VerifyMetaTitleIDAsync(string username, string password, int meta_title_id, int user_id, System.Data.DataSet dsFieldValues) {
            this.CAD_VerifyMetaTitleIDAsync(username, password, meta_title_id, user_id, dsFieldValues, null);
        }
        
        /// <summary>
        /// Background form reporting through CAD_VerifyMetaTitleIDCompleted.
        /// </summary>
        public void CAD_VerifyMetaTitleIDAsync(string username, string password, int meta_title_id, int user_id, System.Data.DataSet dsFieldValues, object userState) {
            // Lazily creates and then reuses the callback.
            if ((this.CAD_VerifyMetaTitleIDOperationCompleted == null)) {
                this.CAD_VerifyMetaTitleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_VerifyMetaTitleIDOperationCompleted);
            }
            // Positional array matching the blocking method's signature.
            this.InvokeAsync("CAD_VerifyMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        dsFieldValues}, this.CAD_VerifyMetaTitleIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the verify call.
        /// </summary>
        private void OnCAD_VerifyMetaTitleIDOperationCompleted(object arg) {
            if ((this.CAD_VerifyMetaTitleIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome through to subscribers unchanged.
                this.CAD_VerifyMetaTitleIDCompleted(this, new CAD_VerifyMetaTitleIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Releases a meta title lock; the operation returns nothing, so an exception is the only
        /// sign of failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_UnlockMetaTi" +
            "tleID", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_UnlockMetaTitleID(string username, string password, int meta_title_id) {
            // The result array from Invoke is discarded because the response carries no return
            // value.
            this.Invoke("CAD_UnlockMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CAD_UnlockMetaTitleIDAsync(string username, string password, int meta_title_id) {
            this.CAD_UnlockMetaTitleIDAsync(username, password, meta_title_id, null);
        }
        
        /// <summary>
        /// Background unlock; completion is reported through CAD_UnlockMetaTitleIDCompleted with no
        /// result payload.
        /// </summary>
        public void CAD_UnlockMetaTitleIDAsync(string username, string password, int meta_title_id, object userState) {
            // Creates the callback only once and reuses it.
            if ((this.CAD_UnlockMetaTitleIDOperationCompleted == null)) {
                this.CAD_UnlockMetaTitleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_UnlockMetaTitleIDOperationCompleted);
            }
            // Sends only the credentials and meta_title_id; no user or session id is included in
            // this form.
            this.InvokeAsync("CAD_UnlockMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id}, this.CAD_UnlockMetaTitleIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the plain unlock.
        /// </summary>
        private void OnCAD_UnlockMetaTitleIDOperationCompleted(object arg) {
            if ((this.CAD_UnlockMetaTitleIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no return value; Results
                // is never read.
                this.CAD_UnlockMetaTitleIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlock form that also reports metaTitleIDSessionID and workSeconds to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_UnlockMetaTi" +
            "tleID2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_UnlockMetaTitleID2(string username, string password, int meta_title_id, int metaTitleIDSessionID, int workSeconds) {
            // Five values in signature order; both trailing ints share a type, so swapping them
            // would compile but send each in the other's slot.
            this.Invoke("CAD_UnlockMetaTitleID2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        metaTitleIDSessionID,
                        workSeconds});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CAD_UnlockMetaTitleID2Async(string username, string password, int meta_title_id, int metaTitleIDSessionID, int workSeconds) {
            this.CAD_UnlockMetaTitleID2Async(username, password, meta_title_id, metaTitleIDSessionID, workSeconds, null);
        }
        
        /// <summary>
        /// Background form reporting through CAD_UnlockMetaTitleID2Completed, with error and
        /// cancellation only.
        /// </summary>
        public void CAD_UnlockMetaTitleID2Async(string username, string password, int meta_title_id, int metaTitleIDSessionID, int workSeconds, object userState) {
            // Callback is created lazily and then reused.
            if ((this.CAD_UnlockMetaTitleID2OperationCompleted == null)) {
                this.CAD_UnlockMetaTitleID2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_UnlockMetaTitleID2OperationCompleted);
            }
            // Example: (u, p, 42, 11, 300) is sent as {u, p, 42, 11, 300}, so workSeconds travels
            // as 300.
            this.InvokeAsync("CAD_UnlockMetaTitleID2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        metaTitleIDSessionID,
                        workSeconds}, this.CAD_UnlockMetaTitleID2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the second unlock form.
        /// </summary>
        private void OnCAD_UnlockMetaTitleID2OperationCompleted(object arg) {
            if ((this.CAD_UnlockMetaTitleID2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded, since the operation returns nothing.
                this.CAD_UnlockMetaTitleID2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves one named field value for a record identified by creativeDifferentiationID;
        /// nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_SaveFieldValu" +
            "e", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_SaveFieldValue(string username, string password, int creativeDifferentiationID, string fieldName, string fieldValue, bool managerReviewNeeded) {
            // Six values in signature order, with fieldName before fieldValue and the review flag
            // last.
            this.Invoke("CAD_SaveFieldValue", new object[] {
                        username,
                        password,
                        creativeDifferentiationID,
                        fieldName,
                        fieldValue,
                        managerReviewNeeded});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CAD_SaveFieldValueAsync(string username, string password, int creativeDifferentiationID, string fieldName, string fieldValue, bool managerReviewNeeded) {
            this.CAD_SaveFieldValueAsync(username, password, creativeDifferentiationID, fieldName, fieldValue, managerReviewNeeded, null);
        }
        
        /// <summary>
        /// Background form of the single-field save; completion is reported through
        /// CAD_SaveFieldValueCompleted.
        /// </summary>
        public void CAD_SaveFieldValueAsync(string username, string password, int creativeDifferentiationID, string fieldName, string fieldValue, bool managerReviewNeeded, object userState) {
            // Delegate is created once and reused for every later save.
            if ((this.CAD_SaveFieldValueOperationCompleted == null)) {
                this.CAD_SaveFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_SaveFieldValueOperationCompleted);
            }
            // Both string values go into the request as they are; nothing here checks them before
            // sending.
            this.InvokeAsync("CAD_SaveFieldValue", new object[] {
                        username,
                        password,
                        creativeDifferentiationID,
                        fieldName,
                        fieldValue,
                        managerReviewNeeded}, this.CAD_SaveFieldValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the field save.
        /// </summary>
        private void OnCAD_SaveFieldValueOperationCompleted(object arg) {
            if ((this.CAD_SaveFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes only error, cancellation and state, as the save returns no value.
                this.CAD_SaveFieldValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves one field during manager review, sending a conditionalFieldValue beside the main
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_SaveManagerR" +
            "eviewField", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_SaveManagerReviewField(string username, string password, int creativeDifferentiationID, string fieldName, string fieldValue, string conditionalFieldValue) {
            // The three strings follow creativeDifferentiationID in signature order; being the
            // same type, a misordered call would compile but send values into the wrong elements.
            this.Invoke("CAD_SaveManagerReviewField", new object[] {
                        username,
                        password,
                        creativeDifferentiationID,
                        fieldName,
                        fieldValue,
                        conditionalFieldValue});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CAD_SaveManagerReviewFieldAsync(string username, string password, int creativeDifferentiationID, string fieldName, string fieldValue, string conditionalFieldValue) {
            this.CAD_SaveManagerReviewFieldAsync(username, password, creativeDifferentiationID, fieldName, fieldValue, conditionalFieldValue, null);
        }
        
        /// <summary>
        /// Background form of the manager review field save, reporting through
        /// CAD_SaveManagerReviewFieldCompleted.
        /// </summary>
        public void CAD_SaveManagerReviewFieldAsync(string username, string password, int creativeDifferentiationID, string fieldName, string fieldValue, string conditionalFieldValue, object userState) {
            // Lazily creates the callback and keeps it for reuse.
            if ((this.CAD_SaveManagerReviewFieldOperationCompleted == null)) {
                this.CAD_SaveManagerReviewFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_SaveManagerReviewFieldOperationCompleted);
            }
            // Six values sent positionally under the CAD_SaveManagerReviewField wrapper.
            this.InvokeAsync("CAD_SaveManagerReviewField", new object[] {
                        username,
                        password,
                        creativeDifferentiationID,
                        fieldName,
                        fieldValue,
                        conditionalFieldValue}, this.CAD_SaveManagerReviewFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the manager review field save.
        /// </summary>
        private void OnCAD_SaveManagerReviewFieldOperationCompleted(object arg) {
            if ((this.CAD_SaveManagerReviewFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results to carry; subscribers check Error and Cancelled to learn whether the
                // save succeeded.
                this.CAD_SaveManagerReviewFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
