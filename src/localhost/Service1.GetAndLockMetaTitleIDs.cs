/*
 * Exposes a set of remote SOAP operations that fetch and lock meta title IDs as typed methods on a
 * web service client proxy. Each blocking method packs its arguments in declared order into an
 * object array, passes it to the base class Invoke under the operation's name, and casts the first
 * returned element to a DataSet. Each asynchronous method lazily creates one SendOrPostCallback
 * per operation and starts the call with InvokeAsync. When that call finishes, the matching
 * private handler unwraps InvokeCompletedEventArgs into an operation-specific args object and
 * raises the public completed event if anyone has subscribed. Every shown operation sends the
 * username and password as ordinary parameters ahead of its own values, and warning 1591 (missing
 * XML comment on a public member) is turned off for the file.
 */
#pragma warning disable 1591

namespace CreativeAttributesDiscovery.localhost {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToTitle2Async(string username, string password, int mediaset_id, bool useProxy, object userState) {
            // The callback delegate is built on the first asynchronous call of this operation and
            // kept in the field, so later calls reuse the same SendOrPostCallback instead of
            // allocating one each time.
            if ((this.CAD_GetMetaTitleIDsToTitle2OperationCompleted == null)) {
                this.CAD_GetMetaTitleIDsToTitle2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetMetaTitleIDsToTitle2OperationCompleted);
            }
            // InvokeAsync serializes these four values in this order and returns at once. It later
            // posts the completion to the callback through the synchronization context captured
            // here, so in a UI app the handler runs on the calling thread. userState reaches the
            // completed event unchanged and is the key CancelAsync takes to cancel this pending
            // call.
            this.InvokeAsync("CAD_GetMetaTitleIDsToTitle2", new object[] {
                        username,
                        password,
                        mediaset_id,
                        useProxy}, this.CAD_GetMetaTitleIDsToTitle2OperationCompleted, userState);
        }

        private void OnCAD_GetMetaTitleIDsToTitle2OperationCompleted(object arg) {
            // Runs once the call ends, whether it succeeded, faulted or was cancelled. If nothing
            // is subscribed to the completed event, the outcome, any error included, is dropped
            // without notice.
            if ((this.CAD_GetMetaTitleIDsToTitle2Completed != null)) {
                // The base class always passes its own InvokeCompletedEventArgs here, so the cast
                // holds; Results holds the deserialized return values, with the operation's result
                // at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get this proxy as sender and should check Error and Cancelled before
                // using the result, since a failed call still arrives through this same event.
                this.CAD_GetMetaTitleIDsToTitle2Completed(this, new CAD_GetMetaTitleIDsToTitle2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetMetaTi" +
            "tleIDsToTitle3", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetMetaTitleIDsToTitle3(string username, string password, int mediaset_id, bool useProxy, int titlingTierID) {
            // Invoke uses the string to find this class's method and read its SOAP attribute, so
            // the string must match the C# method name exactly. The five array elements map to the
            // method's parameters by position, with titlingTierID last. The call blocks until the
            // response arrives, and a server fault surfaces as a SoapException.
            object[] results = this.Invoke("CAD_GetMetaTitleIDsToTitle3", new object[] {
                        username,
                        password,
                        mediaset_id,
                        useProxy,
                        titlingTierID});
            // results[0] is the deserialized return element; if it is null the cast yields null
            // rather than throwing, so callers should test for null before reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToTitle3Async(string username, string password, int mediaset_id, bool useProxy, int titlingTierID) {
            // Passes a null userState, so the completed event's UserState is null and this call
            // can't be told apart from other null-state calls of the same operation.
            this.CAD_GetMetaTitleIDsToTitle3Async(username, password, mediaset_id, useProxy, titlingTierID, null);
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToTitle3Async(string username, string password, int mediaset_id, bool useProxy, int titlingTierID, object userState) {
            // One delegate per operation routes the completion to the matching private handler;
            // the null check keeps that single instance for the life of the proxy.
            if ((this.CAD_GetMetaTitleIDsToTitle3OperationCompleted == null)) {
                this.CAD_GetMetaTitleIDsToTitle3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetMetaTitleIDsToTitle3OperationCompleted);
            }
            // The array repeats the blocking version's five values in the same order, so the
            // request body is identical and only the way the result is delivered differs.
            this.InvokeAsync("CAD_GetMetaTitleIDsToTitle3", new object[] {
                        username,
                        password,
                        mediaset_id,
                        useProxy,
                        titlingTierID}, this.CAD_GetMetaTitleIDsToTitle3OperationCompleted, userState);
        }
        
        private void OnCAD_GetMetaTitleIDsToTitle3OperationCompleted(object arg) {
            // Same completion path as the other operations: nothing happens without a subscriber,
            // otherwise the raw results, error, cancel flag and user state are rewrapped for this
            // operation.
            if ((this.CAD_GetMetaTitleIDsToTitle3Completed != null)) {
                // arg is the base class's InvokeCompletedEventArgs for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The specific args type exists so subscribers get a result typed for this
                // operation rather than the raw object array.
                this.CAD_GetMetaTitleIDsToTitle3Completed(this, new CAD_GetMetaTitleIDsToTitle3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetMetaTi" +
            "tleIDsForManagerReview", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetMetaTitleIDsForManagerReview(string username, string password, int user_id, int mediaset_id) {
            // user_id comes before mediaset_id here; both are int, so swapping them at a call site
            // still compiles but silently sends the wrong values to the server.
            object[] results = this.Invoke("CAD_GetMetaTitleIDsForManagerReview", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id});
            // The first and only element expected back is the DataSet; any other element type
            // makes this cast throw InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsForManagerReviewAsync(string username, string password, int user_id, int mediaset_id) {
            // Forwards with a null userState, which works for calls where the caller needs no
            // token to match the completion.
            this.CAD_GetMetaTitleIDsForManagerReviewAsync(username, password, user_id, mediaset_id, null);
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsForManagerReviewAsync(string username, string password, int user_id, int mediaset_id, object userState) {
            // Lazy creation of this operation's callback, shared by every asynchronous call on
            // this proxy instance.
            if ((this.CAD_GetMetaTitleIDsForManagerReviewOperationCompleted == null)) {
                this.CAD_GetMetaTitleIDsForManagerReviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetMetaTitleIDsForManagerReviewOperationCompleted);
            }
            // Sends the same four values in the same order as the blocking method, user_id third
            // and mediaset_id fourth.
            this.InvokeAsync("CAD_GetMetaTitleIDsForManagerReview", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id}, this.CAD_GetMetaTitleIDsForManagerReviewOperationCompleted, userState);
        }
        
        private void OnCAD_GetMetaTitleIDsForManagerReviewOperationCompleted(object arg) {
            // Without a subscriber the completion, including any error, is discarded.
            if ((this.CAD_GetMetaTitleIDsForManagerReviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the four parts of the base args into this operation's own completed args
                // and raises the event with this proxy as sender.
                this.CAD_GetMetaTitleIDsForManagerReviewCompleted(this, new CAD_GetMetaTitleIDsForManagerReviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetMetaTi" +
            "tleIDsToVerify", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetMetaTitleIDsToVerify(string username, string password, int user_id, int mediaset_id) {
            // The operation name given to Invoke must equal this method's name; the four values
            // map by position to username, password, user_id and mediaset_id.
            object[] results = this.Invoke("CAD_GetMetaTitleIDsToVerify", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id});
            // Returns whatever DataSet the response holds, or null if the element was null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToVerifyAsync(string username, string password, int user_id, int mediaset_id) {
            // Null userState overload; cancelling through CancelAsync needs the other overload
            // with a distinct token.
            this.CAD_GetMetaTitleIDsToVerifyAsync(username, password, user_id, mediaset_id, null);
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToVerifyAsync(string username, string password, int user_id, int mediaset_id, object userState) {
            // Builds this operation's completion delegate only once per proxy instance.
            if ((this.CAD_GetMetaTitleIDsToVerifyOperationCompleted == null)) {
                this.CAD_GetMetaTitleIDsToVerifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetMetaTitleIDsToVerifyOperationCompleted);
            }
            // Four values in declared order; the completion is posted to the callback on the
            // captured context.
            this.InvokeAsync("CAD_GetMetaTitleIDsToVerify", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id}, this.CAD_GetMetaTitleIDsToVerifyOperationCompleted, userState);
        }
        
        private void OnCAD_GetMetaTitleIDsToVerifyOperationCompleted(object arg) {
            // If no handler has been attached, the result and any error are dropped.
            if ((this.CAD_GetMetaTitleIDsToVerifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error and Cancelled before touching the result.
                this.CAD_GetMetaTitleIDsToVerifyCompleted(this, new CAD_GetMetaTitleIDsToVerifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetMetaTi" +
            "tleIDsToVerify2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetMetaTitleIDsToVerify2(string username, string password, int user_id, int mediaset_id, bool useProxy) {
            // Five values in this order, the flag last; useProxy is sent as an ordinary boolean
            // parameter and is not used by this client to pick a network proxy.
            object[] results = this.Invoke("CAD_GetMetaTitleIDsToVerify2", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        useProxy});
            // Unwraps the single returned element as a DataSet; a null element yields null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToVerify2Async(string username, string password, int user_id, int mediaset_id, bool useProxy) {
            // Passes null for userState, so completions of such calls carry no caller token.
            this.CAD_GetMetaTitleIDsToVerify2Async(username, password, user_id, mediaset_id, useProxy, null);
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsToVerify2Async(string username, string password, int user_id, int mediaset_id, bool useProxy, object userState) {
            // The callback is created lazily and reused for every later asynchronous call of this
            // operation.
            if ((this.CAD_GetMetaTitleIDsToVerify2OperationCompleted == null)) {
                this.CAD_GetMetaTitleIDsToVerify2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetMetaTitleIDsToVerify2OperationCompleted);
            }
            // The array matches the blocking method's five values, so both forms send the same
            // request.
            this.InvokeAsync("CAD_GetMetaTitleIDsToVerify2", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id,
                        useProxy}, this.CAD_GetMetaTitleIDsToVerify2OperationCompleted, userState);
        }
        
        private void OnCAD_GetMetaTitleIDsToVerify2OperationCompleted(object arg) {
            // Raises nothing when no one is subscribed, so failures go unseen unless a handler is
            // attached first.
            if ((this.CAD_GetMetaTitleIDsToVerify2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rewraps the results, error, cancel flag and user state for this operation's
                // typed event.
                this.CAD_GetMetaTitleIDsToVerify2Completed(this, new CAD_GetMetaTitleIDsToVerify2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_GetMetaTi" +
            "tleIDsForBrandIdentification", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_GetMetaTitleIDsForBrandIdentification(string username, string password, int mediaset_id) {
            // Only three values are sent here, with no user_id, so the request depends only on the
            // credentials and mediaset_id.
            object[] results = this.Invoke("CAD_GetMetaTitleIDsForBrandIdentification", new object[] {
                        username,
                        password,
                        mediaset_id});
            // The result cast succeeds for a DataSet or null and throws InvalidCastException for
            // anything else.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsForBrandIdentificationAsync(string username, string password, int mediaset_id) {
            // Forwards with a null userState.
            this.CAD_GetMetaTitleIDsForBrandIdentificationAsync(username, password, mediaset_id, null);
        }
        
        /// <remarks/>
        public void CAD_GetMetaTitleIDsForBrandIdentificationAsync(string username, string password, int mediaset_id, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.CAD_GetMetaTitleIDsForBrandIdentificationOperationCompleted == null)) {
                this.CAD_GetMetaTitleIDsForBrandIdentificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_GetMetaTitleIDsForBrandIdentificationOperationCompleted);
            }
            // Three values, in the same order as the blocking method.
            this.InvokeAsync("CAD_GetMetaTitleIDsForBrandIdentification", new object[] {
                        username,
                        password,
                        mediaset_id}, this.CAD_GetMetaTitleIDsForBrandIdentificationOperationCompleted, userState);
        }
        
        private void OnCAD_GetMetaTitleIDsForBrandIdentificationOperationCompleted(object arg) {
            // With no subscriber the completion is dropped.
            if ((this.CAD_GetMetaTitleIDsForBrandIdentificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get this proxy as sender and the typed completion args.
                this.CAD_GetMetaTitleIDsForBrandIdentificationCompleted(this, new CAD_GetMetaTitleIDsForBrandIdentificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Get_Met" +
            "a_Title_Id", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Brand_Get_Meta_Title_Id(string username, string password, int mediaset_id) {
            // Invoke finds this method by the string name, which therefore must not drift from the
            // C# name; the three values map by position to its parameters.
            object[] results = this.Invoke("Brand_Get_Meta_Title_Id", new object[] {
                        username,
                        password,
                        mediaset_id});
            // Returns the deserialized DataSet from the first result element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void Brand_Get_Meta_Title_IdAsync(string username, string password, int mediaset_id) {
            // Null userState overload of the asynchronous call.
            this.Brand_Get_Meta_Title_IdAsync(username, password, mediaset_id, null);
        }
        
        /// <remarks/>
        public void Brand_Get_Meta_Title_IdAsync(string username, string password, int mediaset_id, object userState) {
            // The delegate is created once and reused by later calls.
            if ((this.Brand_Get_Meta_Title_IdOperationCompleted == null)) {
                this.Brand_Get_Meta_Title_IdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Get_Meta_Title_IdOperationCompleted);
            }
            // Sends username, password and mediaset_id in that order.
            this.InvokeAsync("Brand_Get_Meta_Title_Id", new object[] {
                        username,
                        password,
                        mediaset_id}, this.Brand_Get_Meta_Title_IdOperationCompleted, userState);
        }
        
        private void OnBrand_Get_Meta_Title_IdOperationCompleted(object arg) {
            // Nothing is raised without a subscriber, errors included.
            if ((this.Brand_Get_Meta_Title_IdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds this operation's completed args from the base args' four parts.
                this.Brand_Get_Meta_Title_IdCompleted(this, new Brand_Get_Meta_Title_IdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Get_Met" +
            "a_Title_Id2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Brand_Get_Meta_Title_Id2(string username, string password, int mediaset_id, int HD_Flag) {
            // HD_Flag is typed int rather than bool, so any integer the caller passes, such as 0,
            // 1 or 2, is sent unchanged with no range check on this side.
            object[] results = this.Invoke("Brand_Get_Meta_Title_Id2", new object[] {
                        username,
                        password,
                        mediaset_id,
                        HD_Flag});
            // The first result element is cast to DataSet; null passes through as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void Brand_Get_Meta_Title_Id2Async(string username, string password, int mediaset_id, int HD_Flag) {
            // Forwards with a null userState.
            this.Brand_Get_Meta_Title_Id2Async(username, password, mediaset_id, HD_Flag, null);
        }
        
        /// <remarks/>
        public void Brand_Get_Meta_Title_Id2Async(string username, string password, int mediaset_id, int HD_Flag, object userState) {
            // Lazily creates this operation's completion delegate.
            if ((this.Brand_Get_Meta_Title_Id2OperationCompleted == null)) {
                this.Brand_Get_Meta_Title_Id2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Get_Meta_Title_Id2OperationCompleted);
            }
            // Four values in the same order as the blocking method, HD_Flag last.
            this.InvokeAsync("Brand_Get_Meta_Title_Id2", new object[] {
                        username,
                        password,
                        mediaset_id,
                        HD_Flag}, this.Brand_Get_Meta_Title_Id2OperationCompleted, userState);
        }
        
        private void OnBrand_Get_Meta_Title_Id2OperationCompleted(object arg) {
            // Completion is silently dropped when no handler is attached.
            if ((this.Brand_Get_Meta_Title_Id2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this proxy as sender.
                this.Brand_Get_Meta_Title_Id2Completed(this, new Brand_Get_Meta_Title_Id2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/Brand_Get_Met" +
            "a_Title_Id_To_Verify", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Brand_Get_Meta_Title_Id_To_Verify(string username, string password, int user_id, int mediaset_id) {
            // user_id precedes mediaset_id; both are int, so their order at call sites must be
            // kept by hand.
            object[] results = this.Invoke("Brand_Get_Meta_Title_Id_To_Verify", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id});
            // Returns the DataSet from the response, or null if none came back.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void Brand_Get_Meta_Title_Id_To_VerifyAsync(string username, string password, int user_id, int mediaset_id) {
            // Null userState overload.
            this.Brand_Get_Meta_Title_Id_To_VerifyAsync(username, password, user_id, mediaset_id, null);
        }
        
        /// <remarks/>
        public void Brand_Get_Meta_Title_Id_To_VerifyAsync(string username, string password, int user_id, int mediaset_id, object userState) {
            // Creates the callback on first use and keeps it for later calls.
            if ((this.Brand_Get_Meta_Title_Id_To_VerifyOperationCompleted == null)) {
                this.Brand_Get_Meta_Title_Id_To_VerifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrand_Get_Meta_Title_Id_To_VerifyOperationCompleted);
            }
            // Same four values and order as the blocking call.
            this.InvokeAsync("Brand_Get_Meta_Title_Id_To_Verify", new object[] {
                        username,
                        password,
                        user_id,
                        mediaset_id}, this.Brand_Get_Meta_Title_Id_To_VerifyOperationCompleted, userState);
        }
        
        private void OnBrand_Get_Meta_Title_Id_To_VerifyOperationCompleted(object arg) {
            // Without a subscriber, results and errors are discarded.
            if ((this.Brand_Get_Meta_Title_Id_To_VerifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rewraps the base completion data for this operation's event.
                this.Brand_Get_Meta_Title_Id_To_VerifyCompleted(this, new Brand_Get_Meta_Title_Id_To_VerifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTi" +
            "tleIDToTitle", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDToTitle(string username, string password, int meta_title_id, int user_id) {
            // Here meta_title_id comes before user_id, the reverse of the fetch methods' pattern
            // of an ID pair; swapping two ints compiles, so the order must be checked against this
            // signature.
            object[] results = this.Invoke("CAD_LockMetaTitleIDToTitle", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id});
            // The lock outcome comes back as a DataSet, not a boolean; a null element yields null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDToTitleAsync(string username, string password, int meta_title_id, int user_id) {
            // Forwards with a null userState.
            this.CAD_LockMetaTitleIDToTitleAsync(username, password, meta_title_id, user_id, null);
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDToTitleAsync(string username, string password, int meta_title_id, int user_id, object userState) {
            // One-time lazy creation of the lock operation's completion delegate.
            if ((this.CAD_LockMetaTitleIDToTitleOperationCompleted == null)) {
                this.CAD_LockMetaTitleIDToTitleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDToTitleOperationCompleted);
            }
            // Sends the four values in the same order as the blocking lock call.
            this.InvokeAsync("CAD_LockMetaTitleIDToTitle", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id}, this.CAD_LockMetaTitleIDToTitleOperationCompleted, userState);
        }
        
        private void OnCAD_LockMetaTitleIDToTitleOperationCompleted(object arg) {
            // The lock result is lost if no handler is subscribed, so attach the handler before
            // starting the call.
            if ((this.CAD_LockMetaTitleIDToTitleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed completed args and raises the event.
                this.CAD_LockMetaTitleIDToTitleCompleted(this, new CAD_LockMetaTitleIDToTitleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTi" +
            "tleIDToTitle2", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDToTitle2(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            // Five values: meta_title_id, user_id and toolSessionID are all int, so only position
            // tells them apart on the wire.
            object[] results = this.Invoke("CAD_LockMetaTitleIDToTitle2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID});
            // Returns the DataSet from the first result element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDToTitle2Async(string username, string password, int meta_title_id, int user_id, int toolSessionID) {
            // Null userState overload.
            this.CAD_LockMetaTitleIDToTitle2Async(username, password, meta_title_id, user_id, toolSessionID, null);
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDToTitle2Async(string username, string password, int meta_title_id, int user_id, int toolSessionID, object userState) {
            // Lazily creates this operation's callback.
            if ((this.CAD_LockMetaTitleIDToTitle2OperationCompleted == null)) {
                this.CAD_LockMetaTitleIDToTitle2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDToTitle2OperationCompleted);
            }
            // Same five values and order as the blocking method.
            this.InvokeAsync("CAD_LockMetaTitleIDToTitle2", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID}, this.CAD_LockMetaTitleIDToTitle2OperationCompleted, userState);
        }
        
        private void OnCAD_LockMetaTitleIDToTitle2OperationCompleted(object arg) {
            // Dropped without a subscriber.
            if ((this.CAD_LockMetaTitleIDToTitle2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event for this lock operation.
                this.CAD_LockMetaTitleIDToTitle2Completed(this, new CAD_LockMetaTitleIDToTitle2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTi" +
            "tleIDToTitle3", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDToTitle3(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy) {
            // Six values in order, with the useProxy boolean after toolSessionID; the server
            // receives them by position as bound by this method's parameters.
            object[] results = this.Invoke("CAD_LockMetaTitleIDToTitle3", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID,
                        useProxy});
            // Casts the first result element to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDToTitle3Async(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy) {
            // Forwards with a null userState.
            this.CAD_LockMetaTitleIDToTitle3Async(username, password, meta_title_id, user_id, toolSessionID, useProxy, null);
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDToTitle3Async(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy, object userState) {
            // One completion delegate is created and kept for this operation.
            if ((this.CAD_LockMetaTitleIDToTitle3OperationCompleted == null)) {
                this.CAD_LockMetaTitleIDToTitle3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDToTitle3OperationCompleted);
            }
            // Six values, matching the blocking method's order.
            this.InvokeAsync("CAD_LockMetaTitleIDToTitle3", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID,
                        useProxy}, this.CAD_LockMetaTitleIDToTitle3OperationCompleted, userState);
        }
        
        private void OnCAD_LockMetaTitleIDToTitle3OperationCompleted(object arg) {
            // No event when no handler is attached.
            if ((this.CAD_LockMetaTitleIDToTitle3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs results, error, cancel flag and state into the typed args.
                this.CAD_LockMetaTitleIDToTitle3Completed(this, new CAD_LockMetaTitleIDToTitle3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTi" +
            "tleIDToTitle4", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDToTitle4(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy, int titlingTierID) {
            // Seven values, the most of any call here, with titlingTierID last; adding or
            // reordering a parameter requires the array to change with it, or values shift into
            // the wrong positions.
            object[] results = this.Invoke("CAD_LockMetaTitleIDToTitle4", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID,
                        useProxy,
                        titlingTierID});
            // Returns the response's DataSet, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDToTitle4Async(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy, int titlingTierID) {
            // Forwards all seven values with a null userState.
            this.CAD_LockMetaTitleIDToTitle4Async(username, password, meta_title_id, user_id, toolSessionID, useProxy, titlingTierID, null);
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDToTitle4Async(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy, int titlingTierID, object userState) {
            // Creates this operation's callback only once.
            if ((this.CAD_LockMetaTitleIDToTitle4OperationCompleted == null)) {
                this.CAD_LockMetaTitleIDToTitle4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDToTitle4OperationCompleted);
            }
            // Same seven values and order as the blocking call.
            this.InvokeAsync("CAD_LockMetaTitleIDToTitle4", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id,
                        toolSessionID,
                        useProxy,
                        titlingTierID}, this.CAD_LockMetaTitleIDToTitle4OperationCompleted, userState);
        }
        
        private void OnCAD_LockMetaTitleIDToTitle4OperationCompleted(object arg) {
            // Completion is discarded without a subscriber.
            if ((this.CAD_LockMetaTitleIDToTitle4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this proxy as sender.
                this.CAD_LockMetaTitleIDToTitle4Completed(this, new CAD_LockMetaTitleIDToTitle4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTi" +
            "tleIDForManagerReview", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDForManagerReview(string username, string password, int meta_title_id, int user_id) {
            // meta_title_id then user_id, the same order as the first lock call; both are int, so
            // call-site order matters.
            object[] results = this.Invoke("CAD_LockMetaTitleIDForManagerReview", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id});
            // Returns the DataSet from the first result element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDForManagerReviewAsync(string username, string password, int meta_title_id, int user_id) {
            // Null userState overload.
            this.CAD_LockMetaTitleIDForManagerReviewAsync(username, password, meta_title_id, user_id, null);
        }
        
        /// <remarks/>
        public void CAD_LockMetaTitleIDForManagerReviewAsync(string username, string password, int meta_title_id, int user_id, object userState) {
            // Creates the completion delegate on first use.
            if ((this.CAD_LockMetaTitleIDForManagerReviewOperationCompleted == null)) {
                this.CAD_LockMetaTitleIDForManagerReviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCAD_LockMetaTitleIDForManagerReviewOperationCompleted);
            }
            // Same four values and order as the blocking method.
            this.InvokeAsync("CAD_LockMetaTitleIDForManagerReview", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id}, this.CAD_LockMetaTitleIDForManagerReviewOperationCompleted, userState);
        }
        
        private void OnCAD_LockMetaTitleIDForManagerReviewOperationCompleted(object arg) {
            // Dropped without a subscriber.
            if ((this.CAD_LockMetaTitleIDForManagerReviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event for this operation.
                this.CAD_LockMetaTitleIDForManagerReviewCompleted(this, new CAD_LockMetaTitleIDForManagerReviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://discovery.elreria.com/CreativeAttributesDiscoveryWS/CAD_LockMetaTi" +
            "tleIDToVerify", RequestNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", ResponseNamespace="http://discovery.elreria.com/CreativeAttributesDiscoveryWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CAD_LockMetaTitleIDToVerify(string username, string password, int meta_title_id, int user_id) {
            // Blocking call: meta_title_id and user_id follow the credentials; a server fault
            // surfaces as a SoapException.
            object[] results = this.Invoke("CAD_LockMetaTitleIDToVerify", new object[] {
                        username,
                        password,
                        meta_title_id,
                        user_id});
            // The DataSet returned by the server, or null if the element was null.
            return ((System.Data.DataSet)(results[0]));
        }
    }
}

#pragma warning restore 1591
