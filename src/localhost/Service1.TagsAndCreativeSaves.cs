/*
 * Client-side proxy calls for a SOAP web service that reads and edits tags and inserts or updates
 * creative records. Each remote operation has a blocking method, two asynchronous starters and a
 * private completion handler. The blocking method passes the operation name and an argument array
 * to the base class Invoke, which sends a wrapped, literal document message and returns the
 * response values as an object array; the first slot is cast to the declared return type. The
 * asynchronous starters create one SendOrPostCallback per operation on first use, keep it in a
 * field and hand it to InvokeAsync. When the call ends, that callback copies the base class's
 * completion data into the operation's own Completed event; callers choose the blocking or the
 * event path on each call.
 */
namespace CreativeAttributesDiscovery.localhost {
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets the SOAPAction value and the request and response namespaces. Wrapped style sends
        /// username and password as child elements of one element named after the operation;
        /// Literal use sends them without SOAP encoding. The two joined literals form a single
        /// action string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetAvailableTags" +
            "", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetAvailableTags(string username, string password) {
            // Invoke looks this method up by the name string, so renaming the method without
            // changing the string breaks the call. The array must list arguments in signature
            // order. The call blocks until the response arrives or the Timeout runs out, and a
            // SOAP fault surfaces as an exception thrown here.
            object[] results = this.Invoke("CAD_GetAvailableTags", new object[] {
                        username,
                        password});
            // The single return value sits in slot 0. A null DataSet in the response passes
            // through the cast as null, so callers must check for it.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the Completed event reports a null UserState, and two
        /// overlapping calls cannot be told apart by that value.
        /// </summary>
        public void CAD_GetAvailableTagsAsync(string username, string password) {
            this.CAD_GetAvailableTagsAsync(username, password, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome reaches subscribers later through
        /// CAD_GetAvailableTagsCompleted, raised on the synchronization context that was current
        /// when this method ran, such as the UI thread in a forms application.
        /// </summary>
        public void CAD_GetAvailableTagsAsync(string username, string password, object userState) {
            // The callback delegate is built on first use and stored, so every later call reuses
            // the same instance instead of creating a new one.
            if ((this.CAD_GetAvailableTagsOperationCompleted == null)) {
                this.CAD_GetAvailableTagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetAvailableTagsOperationCompleted);
            }
            // userState goes to the base class unchanged and comes back as UserState in the
            // completion arguments. This lets a caller match each result to the request that
            // produced it.
            this.InvokeAsync("CAD_GetAvailableTags", new object[] {
                        username,
                        password}, this.CAD_GetAvailableTagsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the stored callback once the request finishes, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnCAD_GetAvailableTagsOperationCompleted(object arg) {
            // With no subscriber attached, the outcome is discarded, including any error or fault.
            if ((this.CAD_GetAvailableTagsCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs here, so this cast matches
                // what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation's own argument
                // type. A failed call is reported through Error rather than thrown from this
                // handler.
                this.CAD_GetAvailableTagsCompleted(this, new CAD_GetAvailableTagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action differs from CAD_GetAvailableTags only by its trailing 2, and this variant
        /// sends one extra element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetAvailableTags" +
            "2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetAvailableTags2(string username, string password, bool allTagTypesTogether) {
            // allTagTypesTogether is sent as a boolean element after the credentials. How it
            // changes the returned tags is decided by the server, not by this proxy.
            object[] results = this.Invoke("CAD_GetAvailableTags2", new object[] {
                        username,
                        password,
                        allTagTypesTogether});
            // Slot 0 holds the returned DataSet, or null if the response carried none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Uses a null user state; call the five-argument overload to tell overlapping requests
        /// apart.
        /// </summary>
        public void CAD_GetAvailableTags2Async(string username, string password, bool allTagTypesTogether) {
            this.CAD_GetAvailableTags2Async(username, password, allTagTypesTogether, null);
        }
        
        /// <summary>
        /// Runs without blocking. The result is delivered through CAD_GetAvailableTags2Completed on
        /// the context captured when this call started.
        /// </summary>
        public void CAD_GetAvailableTags2Async(string username, string password, bool allTagTypesTogether, object userState) {
            // Builds the completion delegate once, so repeated calls reuse one stored callback.
            if ((this.CAD_GetAvailableTags2OperationCompleted == null)) {
                this.CAD_GetAvailableTags2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetAvailableTags2OperationCompleted);
            }
            // The argument order here must match the synchronous method's signature, because the
            // same reflected method drives both paths.
            this.InvokeAsync("CAD_GetAvailableTags2", new object[] {
                        username,
                        password,
                        allTagTypesTogether}, this.CAD_GetAvailableTags2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished request from the base class, after success, failure or
        /// cancellation.
        /// </summary>
        private void OnCAD_GetAvailableTags2OperationCompleted(object arg) {
            // Skips all work when nobody has subscribed, so a fault from an unobserved call leaves
            // no trace.
            if ((this.CAD_GetAvailableTags2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion data in the operation-specific argument type before
                // raising the event.
                this.CAD_GetAvailableTags2Completed(this, new CAD_GetAvailableTags2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is split across two literals; joined, it ends with the full operation
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetTagsForMetaTit" +
            "leID", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetTagsForMetaTitleID(string username, string password, int meta_title_id) {
            // meta_title_id is sent as a plain integer element; this proxy does no range or
            // existence check, so an unknown id is reported only by the server.
            object[] results = this.Invoke("CAD_GetTagsForMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id});
            // Returns the DataSet from slot 0; a null response value stays null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_GetTagsForMetaTitleIDAsync(string username, string password, int meta_title_id) {
            this.CAD_GetTagsForMetaTitleIDAsync(username, password, meta_title_id, null);
        }
        
        /// <summary>
        /// Returns before the response arrives; watch CAD_GetTagsForMetaTitleIDCompleted for the
        /// outcome.
        /// </summary>
        public void CAD_GetTagsForMetaTitleIDAsync(string username, string password, int meta_title_id, object userState) {
            // Creates the callback only on the first asynchronous call and keeps it for later
            // ones.
            if ((this.CAD_GetTagsForMetaTitleIDOperationCompleted == null)) {
                this.CAD_GetTagsForMetaTitleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetTagsForMetaTitleIDOperationCompleted);
            }
            // The callback stored in the field is what the base class posts back to when the
            // request ends.
            this.InvokeAsync("CAD_GetTagsForMetaTitleID", new object[] {
                        username,
                        password,
                        meta_title_id}, this.CAD_GetTagsForMetaTitleIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted by the base class on the captured synchronization context when the request ends.
        /// </summary>
        private void OnCAD_GetTagsForMetaTitleIDOperationCompleted(object arg) {
            // An unsubscribed event means the result and any error are discarded.
            if ((this.CAD_GetTagsForMetaTitleIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array along; the typed argument class reads the value
                // from it.
                this.CAD_GetTagsForMetaTitleIDCompleted(this, new CAD_GetTagsForMetaTitleIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same namespaces and wrapped literal style as the other operations, but the operation
        /// returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_ProcessTags", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_ProcessTags(string username, string password, int classID, int meta_title_id, System.Data.DataSet dsTagChanges) {
            // The return array is ignored because the operation declares no result. A DataSet is
            // serialized with its schema and as a diffgram that keeps row states, so calling
            // AcceptChanges on dsTagChanges before this call would send every row as unchanged.
            this.Invoke("CAD_ProcessTags", new object[] {
                        username,
                        password,
                        classID,
                        meta_title_id,
                        dsTagChanges});
        }
        
        /// <summary>
        /// Starts the void operation with a null user state.
        /// </summary>
        public void CAD_ProcessTagsAsync(string username, string password, int classID, int meta_title_id, System.Data.DataSet dsTagChanges) {
            this.CAD_ProcessTagsAsync(username, password, classID, meta_title_id, dsTagChanges, null);
        }
        
        /// <summary>
        /// Only completion, error or cancellation comes back through CAD_ProcessTagsCompleted,
        /// since there is no return value.
        /// </summary>
        public void CAD_ProcessTagsAsync(string username, string password, int classID, int meta_title_id, System.Data.DataSet dsTagChanges, object userState) {
            // Creates the completion delegate only once and keeps it for later calls.
            if ((this.CAD_ProcessTagsOperationCompleted == null)) {
                this.CAD_ProcessTagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_ProcessTagsOperationCompleted);
            }
            // Sends the five arguments in signature order together with the stored callback.
            this.InvokeAsync("CAD_ProcessTags", new object[] {
                        username,
                        password,
                        classID,
                        meta_title_id,
                        dsTagChanges}, this.CAD_ProcessTagsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached when the void request finishes, whatever the outcome.
        /// </summary>
        private void OnCAD_ProcessTagsOperationCompleted(object arg) {
            // No subscriber means a failed save goes unnoticed by the caller.
            if ((this.CAD_ProcessTagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because a void operation has no Results to
                // carry.
                this.CAD_ProcessTagsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern; this operation returns a single integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_CreateTag", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_CreateTag(string username, string password, int classID, string tagName) {
            // classID and tagName are sent as separate elements after the credentials. A null
            // tagName is still passed to the serializer, and the proxy does no check of its own.
            object[] results = this.Invoke("CAD_CreateTag", new object[] {
                        username,
                        password,
                        classID,
                        tagName});
            // Unboxes slot 0 to int; a response value of any other type throws
            // InvalidCastException here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_CreateTagAsync(string username, string password, int classID, string tagName) {
            this.CAD_CreateTagAsync(username, password, classID, tagName, null);
        }
        
        /// <summary>
        /// The integer result arrives later through CAD_CreateTagCompleted rather than as a return
        /// value.
        /// </summary>
        public void CAD_CreateTagAsync(string username, string password, int classID, string tagName, object userState) {
            // Builds the delegate on the first asynchronous call; later calls reuse it.
            if ((this.CAD_CreateTagOperationCompleted == null)) {
                this.CAD_CreateTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_CreateTagOperationCompleted);
            }
            // Passes the arguments together with the stored callback and the caller's state.
            this.InvokeAsync("CAD_CreateTag", new object[] {
                        username,
                        password,
                        classID,
                        tagName}, this.CAD_CreateTagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the request ends.
        /// </summary>
        private void OnCAD_CreateTagOperationCompleted(object arg) {
            // Skips everything when no handler is attached.
            if ((this.CAD_CreateTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the Results array that holds the integer, plus the
                // error, cancel flag and state.
                this.CAD_CreateTagCompleted(this, new CAD_CreateTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as CAD_CreateTag, sending the same four values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_DeleteTag", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_DeleteTag(string username, string password, int classID, string tagName) {
            // The class id and tag name are serialized exactly as given; any matching rules are
            // applied by the server.
            object[] results = this.Invoke("CAD_DeleteTag", new object[] {
                        username,
                        password,
                        classID,
                        tagName});
            // Unboxing to int throws if the response returns some other type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_DeleteTagAsync(string username, string password, int classID, string tagName) {
            this.CAD_DeleteTagAsync(username, password, classID, tagName, null);
        }
        
        /// <summary>
        /// Delivers the outcome through CAD_DeleteTagCompleted on the context captured here.
        /// </summary>
        public void CAD_DeleteTagAsync(string username, string password, int classID, string tagName, object userState) {
            // Creates the callback on first use and keeps it in the field.
            if ((this.CAD_DeleteTagOperationCompleted == null)) {
                this.CAD_DeleteTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_DeleteTagOperationCompleted);
            }
            // Arguments follow signature order: username, password, classID, tagName.
            this.InvokeAsync("CAD_DeleteTag", new object[] {
                        username,
                        password,
                        classID,
                        tagName}, this.CAD_DeleteTagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the delete request finishes.
        /// </summary>
        private void OnCAD_DeleteTagOperationCompleted(object arg) {
            // With no subscriber, the integer result and any error are discarded.
            if ((this.CAD_DeleteTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four completion values into the operation's own argument type.
                this.CAD_DeleteTagCompleted(this, new CAD_DeleteTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation sends seven elements, the most among the tag calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_ChangeTag", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_ChangeTag(string username, string password, int classID, string tagName, string newTagName, bool setMandatory, bool setOptional) {
            // Both setMandatory and setOptional are sent as separate booleans, and nothing here
            // stops both being true; how that pair is read is up to the server.
            object[] results = this.Invoke("CAD_ChangeTag", new object[] {
                        username,
                        password,
                        classID,
                        tagName,
                        newTagName,
                        setMandatory,
                        setOptional});
            // Slot 0 is unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_ChangeTagAsync(string username, string password, int classID, string tagName, string newTagName, bool setMandatory, bool setOptional) {
            this.CAD_ChangeTagAsync(username, password, classID, tagName, newTagName, setMandatory, setOptional, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives through CAD_ChangeTagCompleted.
        /// </summary>
        public void CAD_ChangeTagAsync(string username, string password, int classID, string tagName, string newTagName, bool setMandatory, bool setOptional, object userState) {
            // The completion delegate is created lazily and shared by every later call.
            if ((this.CAD_ChangeTagOperationCompleted == null)) {
                this.CAD_ChangeTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_ChangeTagOperationCompleted);
            }
            // The seven values must stay in this order, which matches the synchronous signature.
            this.InvokeAsync("CAD_ChangeTag", new object[] {
                        username,
                        password,
                        classID,
                        tagName,
                        newTagName,
                        setMandatory,
                        setOptional}, this.CAD_ChangeTagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the change request ends.
        /// </summary>
        private void OnCAD_ChangeTagOperationCompleted(object arg) {
            // Returns without effect when no handler is attached.
            if ((this.CAD_ChangeTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in the operation-specific argument type.
                this.CAD_ChangeTagCompleted(this, new CAD_ChangeTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The joined literals give the full action for the selection operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_ChangeTagSelec" +
            "tion", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_ChangeTagSelection(string username, string password, int classID, string tagName, int meta_title_id, bool select) {
            // Sends the tag, the meta_title_id and the select flag in one request.
            object[] results = this.Invoke("CAD_ChangeTagSelection", new object[] {
                        username,
                        password,
                        classID,
                        tagName,
                        meta_title_id,
                        select});
            // Unboxes the integer result from slot 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_ChangeTagSelectionAsync(string username, string password, int classID, string tagName, int meta_title_id, bool select) {
            this.CAD_ChangeTagSelectionAsync(username, password, classID, tagName, meta_title_id, select, null);
        }
        
        /// <summary>
        /// Reports the outcome through CAD_ChangeTagSelectionCompleted on the captured context.
        /// </summary>
        public void CAD_ChangeTagSelectionAsync(string username, string password, int classID, string tagName, int meta_title_id, bool select, object userState) {
            // Creates the callback only if no earlier call has stored one.
            if ((this.CAD_ChangeTagSelectionOperationCompleted == null)) {
                this.CAD_ChangeTagSelectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_ChangeTagSelectionOperationCompleted);
            }
            // Six arguments in signature order, then the stored callback and the user state.
            this.InvokeAsync("CAD_ChangeTagSelection", new object[] {
                        username,
                        password,
                        classID,
                        tagName,
                        meta_title_id,
                        select}, this.CAD_ChangeTagSelectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back when the selection request completes.
        /// </summary>
        private void OnCAD_ChangeTagSelectionOperationCompleted(object arg) {
            // With no subscriber, the result is discarded.
            if ((this.CAD_ChangeTagSelectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the base completion data into the typed arguments.
                this.CAD_ChangeTagSelectionCompleted(this, new CAD_ChangeTagSelectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The trailing empty literal adds nothing to the action string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_InsertCreative" +
            "", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CAD_InsertCreative(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values) {
            // A DataTable is serialized with its own schema; an unnamed DataTable (empty
            // TableName) cannot be serialized, so this call fails before any request is sent. The
            // three user ids and the review flag are sent as plain values.
            object[] results = this.Invoke("CAD_InsertCreative", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values});
            // Unboxes the integer result from slot 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_InsertCreativeAsync(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values) {
            this.CAD_InsertCreativeAsync(username, password, meta_title_id, titler_user_id, managerReviewNeeded, manager_user_id, verifier_user_id, values, null);
        }
        
        /// <summary>
        /// The integer result arrives through CAD_InsertCreativeCompleted instead of being
        /// returned.
        /// </summary>
        public void CAD_InsertCreativeAsync(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, object userState) {
            // The delegate is built once and reused.
            if ((this.CAD_InsertCreativeOperationCompleted == null)) {
                this.CAD_InsertCreativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_InsertCreativeOperationCompleted);
            }
            // Eight arguments, ending with the values table, in signature order.
            this.InvokeAsync("CAD_InsertCreative", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values}, this.CAD_InsertCreativeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the insert request ends.
        /// </summary>
        private void OnCAD_InsertCreativeOperationCompleted(object arg) {
            // An unobserved failure here leaves no trace for the caller.
            if ((this.CAD_InsertCreativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the Results array and the status fields to the typed argument class.
                this.CAD_InsertCreativeCompleted(this, new CAD_InsertCreativeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares no return value, unlike CAD_InsertCreative, which returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_UpdateCreative" +
            "", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CAD_UpdateCreative(string username, string password, int creativeDifferentiationID, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values) {
            // Sends creativeDifferentiationID in the place where the insert call sends
            // meta_title_id, and ignores the returned array because there is no result.
            this.Invoke("CAD_UpdateCreative", new object[] {
                        username,
                        password,
                        creativeDifferentiationID,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values});
        }
        
        /// <summary>
        /// Starts the void update with a null user state.
        /// </summary>
        public void CAD_UpdateCreativeAsync(string username, string password, int creativeDifferentiationID, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values) {
            this.CAD_UpdateCreativeAsync(username, password, creativeDifferentiationID, titler_user_id, managerReviewNeeded, manager_user_id, verifier_user_id, values, null);
        }
        
        /// <summary>
        /// Only completion status comes back, through CAD_UpdateCreativeCompleted.
        /// </summary>
        public void CAD_UpdateCreativeAsync(string username, string password, int creativeDifferentiationID, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, object userState) {
            // Creates the callback on first use.
            if ((this.CAD_UpdateCreativeOperationCompleted == null)) {
                this.CAD_UpdateCreativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_UpdateCreativeOperationCompleted);
            }
            // Sends the eight values in the same order as the synchronous method.
            this.InvokeAsync("CAD_UpdateCreative", new object[] {
                        username,
                        password,
                        creativeDifferentiationID,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values}, this.CAD_UpdateCreativeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached when the update request ends.
        /// </summary>
        private void OnCAD_UpdateCreativeOperationCompleted(object arg) {
            // Does nothing when no handler is attached.
            if ((this.CAD_UpdateCreativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough, because a void call has no result to
                // pass on.
                this.CAD_UpdateCreativeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same arguments as CAD_InsertCreative but returns a DataSet instead of an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_InsertCreative" +
            "MultiForm", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_InsertCreativeMultiForm(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values) {
            // The values table is serialized with its schema and row states, like the other
            // DataTable arguments.
            object[] results = this.Invoke("CAD_InsertCreativeMultiForm", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values});
            // Returns slot 0 as a DataSet, or null if the response carried none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_InsertCreativeMultiFormAsync(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values) {
            this.CAD_InsertCreativeMultiFormAsync(username, password, meta_title_id, titler_user_id, managerReviewNeeded, manager_user_id, verifier_user_id, values, null);
        }
        
        /// <summary>
        /// The DataSet result arrives through CAD_InsertCreativeMultiFormCompleted.
        /// </summary>
        public void CAD_InsertCreativeMultiFormAsync(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, object userState) {
            // Builds the completion delegate once and stores it.
            if ((this.CAD_InsertCreativeMultiFormOperationCompleted == null)) {
                this.CAD_InsertCreativeMultiFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_InsertCreativeMultiFormOperationCompleted);
            }
            // Eight arguments in signature order, plus the stored callback.
            this.InvokeAsync("CAD_InsertCreativeMultiForm", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values}, this.CAD_InsertCreativeMultiFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the multi-form insert request ends.
        /// </summary>
        private void OnCAD_InsertCreativeMultiFormOperationCompleted(object arg) {
            // With no subscriber, the result and any error are discarded.
            if ((this.CAD_InsertCreativeMultiFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in the typed argument class.
                this.CAD_InsertCreativeMultiFormCompleted(this, new CAD_InsertCreativeMultiFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends CAD_InsertCreativeMultiForm with two trailing integer arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_InsertCreative" +
            "MultiForm2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_InsertCreativeMultiForm2(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds) {
            // metaTitleIDSessionID and workSeconds are appended after the values table and sent
            // exactly as given; this proxy applies no unit conversion or range check.
            object[] results = this.Invoke("CAD_InsertCreativeMultiForm2", new object[] {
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
            // Returns the DataSet from slot 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_InsertCreativeMultiForm2Async(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds) {
            this.CAD_InsertCreativeMultiForm2Async(username, password, meta_title_id, titler_user_id, managerReviewNeeded, manager_user_id, verifier_user_id, values, metaTitleIDSessionID, workSeconds, null);
        }
        
        /// <summary>
        /// Outcome delivered through CAD_InsertCreativeMultiForm2Completed on the captured context.
        /// </summary>
        public void CAD_InsertCreativeMultiForm2Async(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds, object userState) {
            // Lazily creates the callback for this operation.
            if ((this.CAD_InsertCreativeMultiForm2OperationCompleted == null)) {
                this.CAD_InsertCreativeMultiForm2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_InsertCreativeMultiForm2OperationCompleted);
            }
            // Ten arguments; the two new integers must stay last to match the signature.
            this.InvokeAsync("CAD_InsertCreativeMultiForm2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values,
                        metaTitleIDSessionID,
                        workSeconds}, this.CAD_InsertCreativeMultiForm2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back when the request completes.
        /// </summary>
        private void OnCAD_InsertCreativeMultiForm2OperationCompleted(object arg) {
            // Skips the event when nobody listens.
            if ((this.CAD_InsertCreativeMultiForm2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the base completion data into the operation's argument type.
                this.CAD_InsertCreativeMultiForm2Completed(this, new CAD_InsertCreativeMultiForm2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends the MultiForm2 variant with a station id and a start time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_InsertCreative" +
            "MultiForm3", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_InsertCreativeMultiForm3(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr) {
            // startTimeStr is passed through as a plain string; no date parsing or formatting
            // happens here, so its format is whatever the caller supplies.
            object[] results = this.Invoke("CAD_InsertCreativeMultiForm3", new object[] {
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
            // Returns the DataSet from slot 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_InsertCreativeMultiForm3Async(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr) {
            this.CAD_InsertCreativeMultiForm3Async(username, password, meta_title_id, titler_user_id, managerReviewNeeded, manager_user_id, verifier_user_id, values, metaTitleIDSessionID, workSeconds, station_id, startTimeStr, null);
        }
        
        /// <summary>
        /// Returns immediately; watch CAD_InsertCreativeMultiForm3Completed for the DataSet.
        /// </summary>
        public void CAD_InsertCreativeMultiForm3Async(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr, object userState) {
            // Creates the completion delegate on the first asynchronous call.
            if ((this.CAD_InsertCreativeMultiForm3OperationCompleted == null)) {
                this.CAD_InsertCreativeMultiForm3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_InsertCreativeMultiForm3OperationCompleted);
            }
            // Twelve arguments in signature order, with station_id and startTimeStr last.
            this.InvokeAsync("CAD_InsertCreativeMultiForm3", new object[] {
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
                        startTimeStr}, this.CAD_InsertCreativeMultiForm3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the request finishes.
        /// </summary>
        private void OnCAD_InsertCreativeMultiForm3OperationCompleted(object arg) {
            // Nothing happens when no handler is attached.
            if ((this.CAD_InsertCreativeMultiForm3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results and status to the typed arguments.
                this.CAD_InsertCreativeMultiForm3Completed(this, new CAD_InsertCreativeMultiForm3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike CAD_UpdateCreative, this variant sends meta_title_id rather than
        /// creativeDifferentiationID and returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_UpdateCreative" +
            "MultiForm", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_UpdateCreativeMultiForm(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values) {
            // Same eight values, in the same order, as CAD_InsertCreativeMultiForm; only the
            // operation name differs.
            object[] results = this.Invoke("CAD_UpdateCreativeMultiForm", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values});
            // Returns slot 0 as a DataSet, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void CAD_UpdateCreativeMultiFormAsync(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values) {
            this.CAD_UpdateCreativeMultiFormAsync(username, password, meta_title_id, titler_user_id, managerReviewNeeded, manager_user_id, verifier_user_id, values, null);
        }
        
        /// <summary>
        /// The DataSet result arrives through CAD_UpdateCreativeMultiFormCompleted.
        /// </summary>
        public void CAD_UpdateCreativeMultiFormAsync(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id, int verifier_user_id, System.Data.DataTable values, object userState) {
            // Builds the callback once and keeps it.
            if ((this.CAD_UpdateCreativeMultiFormOperationCompleted == null)) {
                this.CAD_UpdateCreativeMultiFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_UpdateCreativeMultiFormOperationCompleted);
            }
            // Argument order must match the synchronous signature.
            this.InvokeAsync("CAD_UpdateCreativeMultiForm", new object[] {
                        username,
                        password,
                        meta_title_id,
                        titler_user_id,
                        managerReviewNeeded,
                        manager_user_id,
                        verifier_user_id,
                        values}, this.CAD_UpdateCreativeMultiFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the multi-form update request ends.
        /// </summary>
        private void OnCAD_UpdateCreativeMultiFormOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded.
            if ((this.CAD_UpdateCreativeMultiFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in the typed argument class and raises the event.
                this.CAD_UpdateCreativeMultiFormCompleted(this, new CAD_UpdateCreativeMultiFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
