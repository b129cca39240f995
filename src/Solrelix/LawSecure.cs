/*
 * Client proxy that calls ten operations of a remote SOAP web service over HTTP, mostly passing a
 * suite id and getting back a value paired with a Validator. Each operation has four entry points,
 * and all of them lead into the SoapHttpClientProtocol base class: a blocking call through Invoke,
 * a Begin/End pair over BeginInvoke and EndInvoke, and two Async overloads. The Async overloads
 * route completion through a lazily created callback field to a private handler, which raises a
 * public Completed event. Responses come back as an object array with the return value at index 0
 * and any out value at index 1. The only instance state set here is the endpoint Url and the
 * cached completion callbacks.
 */
namespace LawServiceConnector.Solrelix {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Law_x0020_SecureSoap", Namespace="http://za.co.solrelix/Law.Communication.Wsep")]
    public class LawSecure : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// There is one completion callback per operation. Each stays null until its Async overload
        /// first runs, and is then reused for every later asynchronous call of that operation on
        /// this instance.
        /// </summary>
        private System.Threading.SendOrPostCallback GetMessageListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageReceivedOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMilestoneRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentListBySuiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentListByLawRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentByLawRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback LookUpListOperationCompleted;
        
        /// <remarks/>
        public LawSecure() {
            // The parameterless constructor aims every call at a fixed endpoint. Each request
            // reads the current Url, so assigning Url before a call redirects it.
            this.Url = "https://service.example/Law.Communication.Wsep/Server.asmx";
        }
        /// <summary>
        /// Lets the caller choose the endpoint. The address is stored as given and is not checked
        /// here.
        /// </summary>
        public LawSecure(string url) {
            this.Url = url;
        }
        
        /// <remarks/>
        public event GetMessageListCompletedEventHandler GetMessageListCompleted;
        
        /// <remarks/>
        public event GetMessageCompletedEventHandler GetMessageCompleted;
        
        /// <remarks/>
        public event MessageReceivedCompletedEventHandler MessageReceivedCompleted;
        
        /// <remarks/>
        public event PutMessageCompletedEventHandler PutMessageCompleted;
        
        /// <remarks/>
        public event GetMilestoneRulesCompletedEventHandler GetMilestoneRulesCompleted;
        
        /// <remarks/>
        public event GetDocumentListBySuiteCompletedEventHandler GetDocumentListBySuiteCompleted;
        
        /// <remarks/>
        public event GetDocumentListByLawRefCompletedEventHandler GetDocumentListByLawRefCompleted;
        
        /// <remarks/>
        public event GetDocumentByLawRefCompletedEventHandler GetDocumentByLawRefCompleted;
        
        /// <remarks/>
        public event GetDocumentCompletedEventHandler GetDocumentCompleted;
        
        /// <remarks/>
        public event LookUpListCompletedEventHandler LookUpListCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/GetMessageList", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public MessageHeader[] GetMessageList(int suiteId, out Validator validator) {
            // Invoke finds the SOAP metadata of the method named by the string on this class, so
            // the string must match this method's name exactly. The array items become the request
            // elements in order, and a SOAP fault is thrown as a SoapException instead of
            // producing results.
            object[] results = this.Invoke("GetMessageList", new object[] {
                        suiteId});
            // The base class places the return value first and out parameters after it. For one
            // suite id sent, the response array holds two items: the message headers at 0 and the
            // validator at 1.
            validator = ((Validator)(results[1]));
            return ((MessageHeader[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageList(int suiteId, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The returned IAsyncResult must later be
            // passed to EndGetMessageList, the only place this path reads the response.
            return this.BeginInvoke("GetMessageList", new object[] {
                        suiteId}, callback, asyncState);
        }
        
        /// <remarks/>
        public MessageHeader[] EndGetMessageList(System.IAsyncResult asyncResult, out Validator validator) {
            // EndInvoke waits if the request is still running and rethrows any failure from it, so
            // errors on this path surface here rather than in BeginGetMessageList.
            object[] results = this.EndInvoke(asyncResult);
            validator = ((Validator)(results[1]));
            return ((MessageHeader[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageListAsync(int suiteId) {
            // A null user state means completion events from overlapping calls cannot be told
            // apart by their UserState.
            this.GetMessageListAsync(suiteId, null);
        }
        
        /// <remarks/>
        public void GetMessageListAsync(int suiteId, object userState) {
            // The delegate is created on the first asynchronous call and kept in the field, so
            // later calls reuse it instead of allocating a new one.
            if ((this.GetMessageListOperationCompleted == null)) {
                this.GetMessageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageListCompleted);
            }
            // InvokeAsync returns at once. When the response arrives, the base class runs the
            // stored callback through the synchronization context captured here, so a call started
            // on a UI thread completes on that thread.
            this.InvokeAsync("GetMessageList", new object[] {
                        suiteId}, this.GetMessageListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion data as a plain object and forwards it to subscribers. With no
        /// subscriber attached, the result and any error are dropped silently.
        /// </summary>
        private void OnGetMessageListCompleted(object arg) {
            if ((this.GetMessageListCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast matches
                // what the base class supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with Results, so a subscriber must check them before
                // reading results that may be absent after a failure or cancellation.
                this.GetMessageListCompleted(this, new GetMessageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/GetMessage", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FileTransport GetMessage(int suiteId, string fileId, out Validator validator) {
            // Suite id and file id are sent in the order the method declares them. Swapping the
            // array items would put each value in the wrong request element.
            object[] results = this.Invoke("GetMessage", new object[] {
                        suiteId,
                        fileId});
            // The layout matches the list call, with the file transport at 0 and the validator at
            // 1. The return element is marked nullable, so a nil element in the response gives
            // null here and callers must check before use.
            validator = ((Validator)(results[1]));
            return ((FileTransport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessage(int suiteId, string fileId, System.AsyncCallback callback, object asyncState) {
            // Both identifiers are captured in the array now. Changing the caller's variables
            // after this call does not alter the request already started.
            return this.BeginInvoke("GetMessage", new object[] {
                        suiteId,
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileTransport EndGetMessage(System.IAsyncResult asyncResult, out Validator validator) {
            // The results array has the same two-slot layout as the blocking GetMessage, so the
            // indexes here must change together with it.
            object[] results = this.EndInvoke(asyncResult);
            validator = ((Validator)(results[1]));
            return ((FileTransport)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageAsync(int suiteId, string fileId) {
            this.GetMessageAsync(suiteId, fileId, null);
        }
        
        /// <remarks/>
        public void GetMessageAsync(int suiteId, string fileId, object userState) {
            // The callback is cached in the same way as for the other operations, using its own
            // field, so each operation's completions reach only its own handler.
            if ((this.GetMessageOperationCompleted == null)) {
                this.GetMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageCompleted);
            }
            // The user state goes to the base class along with the request and returns unchanged
            // in the completion event's UserState.
            this.InvokeAsync("GetMessage", new object[] {
                        suiteId,
                        fileId}, this.GetMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMessageCompleted only if something is subscribed at the moment the response
        /// arrives, not at the moment the call started.
        /// </summary>
        private void OnGetMessageCompleted(object arg) {
            if ((this.GetMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageCompleted(this, new GetMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/MessageReceived", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("validator")]
        public Validator MessageReceived(int suiteId, string fileId) {
            // This operation has no out parameter. The attribute names its return element
            // validator, so the results array has one item.
            object[] results = this.Invoke("MessageReceived", new object[] {
                        suiteId,
                        fileId});
            // With a single response value, index 0 is the validator itself. Reading index 1 here
            // would be out of range.
            return ((Validator)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMessageReceived(int suiteId, string fileId, System.AsyncCallback callback, object asyncState) {
            // Begin/End pairs bypass the completion events entirely, so MessageReceivedCompleted
            // is not raised on this path.
            return this.BeginInvoke("MessageReceived", new object[] {
                        suiteId,
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Validator EndMessageReceived(System.IAsyncResult asyncResult) {
            // Index 0 is again the only slot, mirroring the blocking MessageReceived.
            object[] results = this.EndInvoke(asyncResult);
            return ((Validator)(results[0]));
        }
        
        /// <remarks/>
        public void MessageReceivedAsync(int suiteId, string fileId) {
            this.MessageReceivedAsync(suiteId, fileId, null);
        }
        
        /// <remarks/>
        public void MessageReceivedAsync(int suiteId, string fileId, object userState) {
            // The first asynchronous MessageReceived call on this instance creates the callback
            // that all later ones reuse.
            if ((this.MessageReceivedOperationCompleted == null)) {
                this.MessageReceivedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageReceivedCompleted);
            }
            this.InvokeAsync("MessageReceived", new object[] {
                        suiteId,
                        fileId}, this.MessageReceivedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers read the single validator result from the event args built from Results,
        /// after checking Error.
        /// </summary>
        private void OnMessageReceivedCompleted(object arg) {
            if ((this.MessageReceivedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageReceivedCompleted(this, new MessageReceivedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/PutMessage", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("validator")]
        public Validator PutMessage([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FileTransport fileTransport) {
            // The file transport is the only request element and is marked nullable, so passing
            // null sends a nil element instead of failing before the request.
            object[] results = this.Invoke("PutMessage", new object[] {
                        fileTransport});
            // The validator is the declared return value, so it sits at index 0. There is no
            // second slot.
            return ((Validator)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPutMessage(FileTransport fileTransport, System.AsyncCallback callback, object asyncState) {
            // The transport object is only referenced by the argument array here. It is serialized
            // when the base class builds the request.
            return this.BeginInvoke("PutMessage", new object[] {
                        fileTransport}, callback, asyncState);
        }
        
        /// <remarks/>
        public Validator EndPutMessage(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any transport or SOAP fault raised while sending the message.
            object[] results = this.EndInvoke(asyncResult);
            return ((Validator)(results[0]));
        }
        
        /// <remarks/>
        public void PutMessageAsync(FileTransport fileTransport) {
            this.PutMessageAsync(fileTransport, null);
        }
        
        /// <remarks/>
        public void PutMessageAsync(FileTransport fileTransport, object userState) {
            // Each operation keeps its own cached callback, so PutMessage completions are never
            // routed to another operation's handler.
            if ((this.PutMessageOperationCompleted == null)) {
                this.PutMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutMessageCompleted);
            }
            this.InvokeAsync("PutMessage", new object[] {
                        fileTransport}, this.PutMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers to PutMessageCompleted get the validator through the typed args built below,
        /// alongside Error and Cancelled.
        /// </summary>
        private void OnPutMessageCompleted(object arg) {
            if ((this.PutMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutMessageCompleted(this, new PutMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/GetMilestoneRules", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public string GetMilestoneRules(int suiteId, string lawReference, out Validator validator) {
            // The rules come back as a plain string at index 0, with the validator at index 1.
            // Suite id and law reference are sent in that order.
            object[] results = this.Invoke("GetMilestoneRules", new object[] {
                        suiteId,
                        lawReference});
            validator = ((Validator)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMilestoneRules(int suiteId, string lawReference, System.AsyncCallback callback, object asyncState) {
            // The law reference is sent as a string element, in second position after the suite
            // id.
            return this.BeginInvoke("GetMilestoneRules", new object[] {
                        suiteId,
                        lawReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetMilestoneRules(System.IAsyncResult asyncResult, out Validator validator) {
            // Reads the string and validator using the same index layout as the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            validator = ((Validator)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMilestoneRulesAsync(int suiteId, string lawReference) {
            this.GetMilestoneRulesAsync(suiteId, lawReference, null);
        }
        
        /// <remarks/>
        public void GetMilestoneRulesAsync(int suiteId, string lawReference, object userState) {
            // The callback is created once per instance and reused for every later
            // GetMilestoneRulesAsync call.
            if ((this.GetMilestoneRulesOperationCompleted == null)) {
                this.GetMilestoneRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMilestoneRulesCompleted);
            }
            this.InvokeAsync("GetMilestoneRules", new object[] {
                        suiteId,
                        lawReference}, this.GetMilestoneRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data to GetMilestoneRulesCompleted only when at least one
        /// handler is attached.
        /// </summary>
        private void OnGetMilestoneRulesCompleted(object arg) {
            if ((this.GetMilestoneRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMilestoneRulesCompleted(this, new GetMilestoneRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/GetDocumentListBySuite", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public DocumentHeader[] GetDocumentListBySuite(int suiteId, out Validator validator) {
            // Only the suite id is sent. The document headers return at index 0 and the validator
            // at index 1.
            object[] results = this.Invoke("GetDocumentListBySuite", new object[] {
                        suiteId});
            validator = ((Validator)(results[1]));
            return ((DocumentHeader[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentListBySuite(int suiteId, System.AsyncCallback callback, object asyncState) {
            // The request carries just the suite id, matching the single parameter of the blocking
            // form.
            return this.BeginInvoke("GetDocumentListBySuite", new object[] {
                        suiteId}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentHeader[] EndGetDocumentListBySuite(System.IAsyncResult asyncResult, out Validator validator) {
            // EndInvoke both waits for the response and surfaces any failure, so the casts run
            // only after a successful response.
            object[] results = this.EndInvoke(asyncResult);
            validator = ((Validator)(results[1]));
            return ((DocumentHeader[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentListBySuiteAsync(int suiteId) {
            this.GetDocumentListBySuiteAsync(suiteId, null);
        }
        
        /// <remarks/>
        public void GetDocumentListBySuiteAsync(int suiteId, object userState) {
            // On first use, this creates the callback that routes completion to
            // OnGetDocumentListBySuiteCompleted.
            if ((this.GetDocumentListBySuiteOperationCompleted == null)) {
                this.GetDocumentListBySuiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentListBySuiteCompleted);
            }
            this.InvokeAsync("GetDocumentListBySuite", new object[] {
                        suiteId}, this.GetDocumentListBySuiteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args wrap the same four values as every other handler, differing only in which
        /// operation's results they carry.
        /// </summary>
        private void OnGetDocumentListBySuiteCompleted(object arg) {
            if ((this.GetDocumentListBySuiteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentListBySuiteCompleted(this, new GetDocumentListBySuiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/GetDocumentListByLawRef", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public DocumentHeader[] GetDocumentListByLawRef(int suiteId, string lawReference, out Validator validator) {
            // Works like the suite listing but adds the law reference as a second request element,
            // placed after the suite id.
            object[] results = this.Invoke("GetDocumentListByLawRef", new object[] {
                        suiteId,
                        lawReference});
            validator = ((Validator)(results[1]));
            return ((DocumentHeader[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentListByLawRef(int suiteId, string lawReference, System.AsyncCallback callback, object asyncState) {
            // Argument order is the same as in the blocking call: suite id, then law reference.
            return this.BeginInvoke("GetDocumentListByLawRef", new object[] {
                        suiteId,
                        lawReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentHeader[] EndGetDocumentListByLawRef(System.IAsyncResult asyncResult, out Validator validator) {
            // The document headers are at index 0 and the validator at index 1, the same layout as
            // GetDocumentListBySuite.
            object[] results = this.EndInvoke(asyncResult);
            validator = ((Validator)(results[1]));
            return ((DocumentHeader[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentListByLawRefAsync(int suiteId, string lawReference) {
            this.GetDocumentListByLawRefAsync(suiteId, lawReference, null);
        }
        
        /// <remarks/>
        public void GetDocumentListByLawRefAsync(int suiteId, string lawReference, object userState) {
            // Caches this operation's callback on first asynchronous use so later calls reuse it.
            if ((this.GetDocumentListByLawRefOperationCompleted == null)) {
                this.GetDocumentListByLawRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentListByLawRefCompleted);
            }
            this.InvokeAsync("GetDocumentListByLawRef", new object[] {
                        suiteId,
                        lawReference}, this.GetDocumentListByLawRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDocumentListByLawRefCompleted only when a handler is subscribed at completion
        /// time.
        /// </summary>
        private void OnGetDocumentListByLawRefCompleted(object arg) {
            if ((this.GetDocumentListByLawRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentListByLawRefCompleted(this, new GetDocumentListByLawRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/GetDocumentByLawRef", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public byte[] GetDocumentByLawRef(int suiteId, string documentId, string lawReference, out Validator validator) {
            // Three request elements are sent in order: suite id, document id, law reference. The
            // document comes back as raw bytes at index 0.
            object[] results = this.Invoke("GetDocumentByLawRef", new object[] {
                        suiteId,
                        documentId,
                        lawReference});
            validator = ((Validator)(results[1]));
            // The bytes arrive as base64 text in the XML body and are decoded before this cast. A
            // 300-byte document therefore travels as 400 characters.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentByLawRef(int suiteId, string documentId, string lawReference, System.AsyncCallback callback, object asyncState) {
            // All three arguments are placed in the array in declaration order. Reordering them
            // would mismatch the request elements.
            return this.BeginInvoke("GetDocumentByLawRef", new object[] {
                        suiteId,
                        documentId,
                        lawReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetDocumentByLawRef(System.IAsyncResult asyncResult, out Validator validator) {
            // The result and validator layout matches the blocking GetDocumentByLawRef.
            object[] results = this.EndInvoke(asyncResult);
            validator = ((Validator)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentByLawRefAsync(int suiteId, string documentId, string lawReference) {
            this.GetDocumentByLawRefAsync(suiteId, documentId, lawReference, null);
        }
        
        /// <remarks/>
        public void GetDocumentByLawRefAsync(int suiteId, string documentId, string lawReference, object userState) {
            // The first asynchronous call creates the callback, and later calls on the same
            // instance reuse it.
            if ((this.GetDocumentByLawRefOperationCompleted == null)) {
                this.GetDocumentByLawRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentByLawRefCompleted);
            }
            this.InvokeAsync("GetDocumentByLawRef", new object[] {
                        suiteId,
                        documentId,
                        lawReference}, this.GetDocumentByLawRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data to GetDocumentByLawRefCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnGetDocumentByLawRefCompleted(object arg) {
            if ((this.GetDocumentByLawRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentByLawRefCompleted(this, new GetDocumentByLawRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/GetDocument", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public byte[] GetDocument(int suiteId, string documentId, byte[] xml, out Validator validator) {
            // The xml argument is a byte array, so it is sent as base64 text, about four
            // characters per three bytes. The reply bytes are decoded the same way, and both
            // directions grow by roughly a third on the wire.
            object[] results = this.Invoke("GetDocument", new object[] {
                        suiteId,
                        documentId,
                        xml});
            // As with the other fetches, the validator is at index 1 and the document bytes at
            // index 0.
            validator = ((Validator)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocument(int suiteId, string documentId, byte[] xml, System.AsyncCallback callback, object asyncState) {
            // The request payload, including the xml bytes, is handed to the base class here and
            // serialized when the request is sent.
            return this.BeginInvoke("GetDocument", new object[] {
                        suiteId,
                        documentId,
                        xml}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetDocument(System.IAsyncResult asyncResult, out Validator validator) {
            // Any failure during upload or download is rethrown here, before the casts read the
            // results.
            object[] results = this.EndInvoke(asyncResult);
            validator = ((Validator)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentAsync(int suiteId, string documentId, byte[] xml) {
            this.GetDocumentAsync(suiteId, documentId, xml, null);
        }
        
        /// <remarks/>
        public void GetDocumentAsync(int suiteId, string documentId, byte[] xml, object userState) {
            // Caches the GetDocument callback on first asynchronous use.
            if ((this.GetDocumentOperationCompleted == null)) {
                this.GetDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentCompleted);
            }
            this.InvokeAsync("GetDocument", new object[] {
                        suiteId,
                        documentId,
                        xml}, this.GetDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Large byte results reach subscribers through the typed args, and only if a handler is
        /// attached.
        /// </summary>
        private void OnGetDocumentCompleted(object arg) {
            if ((this.GetDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentCompleted(this, new GetDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://za.co.solrelix/Law.Communication.Wsep/LookUpList", RequestNamespace="http://za.co.solrelix/Law.Communication.Wsep", ResponseNamespace="http://za.co.solrelix/Law.Communication.Wsep", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public Lookup[] LookUpList(LookUpType lookUpType, out Validator validator) {
            // The lookup type is serialized as the only request element. The Lookup array returns
            // at index 0 and the validator at index 1.
            object[] results = this.Invoke("LookUpList", new object[] {
                        lookUpType});
            validator = ((Validator)(results[1]));
            return ((Lookup[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLookUpList(LookUpType lookUpType, System.AsyncCallback callback, object asyncState) {
            // The request carries just the lookup type, matching the blocking LookUpList.
            return this.BeginInvoke("LookUpList", new object[] {
                        lookUpType}, callback, asyncState);
        }
        
        /// <remarks/>
        public Lookup[] EndLookUpList(System.IAsyncResult asyncResult, out Validator validator) {
            // Uses the same two-slot layout as the blocking call, so the validator is read from
            // index 1.
            object[] results = this.EndInvoke(asyncResult);
            validator = ((Validator)(results[1]));
            return ((Lookup[])(results[0]));
        }
        
        /// <remarks/>
        public void LookUpListAsync(LookUpType lookUpType) {
            this.LookUpListAsync(lookUpType, null);
        }
        
        /// <remarks/>
        public void LookUpListAsync(LookUpType lookUpType, object userState) {
            // Creates the LookUpList callback once per instance and reuses it afterwards.
            if ((this.LookUpListOperationCompleted == null)) {
                this.LookUpListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLookUpListCompleted);
            }
            this.InvokeAsync("LookUpList", new object[] {
                        lookUpType}, this.LookUpListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last completion handler follows the same pattern as the others: it raises
        /// LookUpListCompleted only when something is subscribed.
        /// </summary>
        private void OnLookUpListCompleted(object arg) {
            if ((this.LookUpListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LookUpListCompleted(this, new LookUpListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
