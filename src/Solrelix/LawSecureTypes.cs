/*
 * Holds the data classes and completion-event arguments for a client of an XML web service, with
 * each type mapped into the service's XML namespace so that XmlSerializer reads and writes its
 * public fields by name. Validator travels with almost every reply: IsValid tells success, and
 * Message carries the service's text. Each CompletedEventArgs class wraps the object array
 * produced when an asynchronous call finishes. Slot 0 holds the return value and slot 1, where the
 * operation also has an out parameter, holds its Validator. Every getter first calls
 * RaiseExceptionIfNecessary, so reading a failed or cancelled call's result throws instead of
 * returning data. LookUpType values go over the wire by name, LawReference or Milestone.
 */
namespace LawServiceConnector.Solrelix {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://za.co.solrelix/Law.Communication.Wsep")]
    public class Validator {
        
        /// <remarks/>
        public bool IsValid;
        
        /// <remarks/>
        public string Message;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://za.co.solrelix/Law.Communication.Wsep")]
    public class MessageHeader {
        
        /// <remarks/>
        public string FileId;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://za.co.solrelix/Law.Communication.Wsep")]
    public class FileTransport {
        
        /// <remarks/>
        public int SuiteId;
        
        /// <remarks/>
        public string FileId;
        
        /// <remarks/>
        public byte[] Content;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://za.co.solrelix/Law.Communication.Wsep")]
    public class DocumentHeader {
        
        /// <remarks/>
        public string DocumentId;
        
        /// <remarks/>
        public string LawReference;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://za.co.solrelix/Law.Communication.Wsep")]
    public class Lookup {
        
        /// <remarks/>
        public int Id;
        
        /// <remarks/>
        public string Description;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://za.co.solrelix/Law.Communication.Wsep")]
    public enum LookUpType {
        
        /// <remarks/>
        LawReference,
        
        /// <remarks/>
        Milestone,
    }
    
    /// <remarks/>
    public delegate void GetMessageListCompletedEventHandler(object sender, GetMessageListCompletedEventArgs e);
    
    /// <remarks/>
    public class GetMessageListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Layout for GetMessageList: slot 0 is the MessageHeader[] and slot 1 the Validator, in
        /// the same order as the operation's return value and then its out parameter. The array
        /// reference is kept as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can build the arguments. Error, Cancelled and
        /// UserState go to the base class, which the getters below consult before touching results.
        /// </summary>
        internal GetMessageListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MessageHeader[] Result {
            get {
                // When Error is set this throws a TargetInvocationException wrapping it, and after
                // a cancel an InvalidOperationException. A failed call's results array is
                // therefore never indexed or cast.
                this.RaiseExceptionIfNecessary();
                // A null slot casts to a null array. A slot of another type would throw
                // InvalidCastException here.
                return ((MessageHeader[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public Validator validator {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 is only meaningful for operations with an out Validator. The single-slot
                // classes below have no such getter.
                return ((Validator)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetMessageCompletedEventHandler(object sender, GetMessageCompletedEventArgs e);
    
    /// <remarks/>
    public class GetMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetMessage: slot 0 is a FileTransport (SuiteId, FileId, Content bytes) and slot 1 its
        /// Validator.
        /// </summary>
        private object[] results;
        
        internal GetMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FileTransport Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A synchronous GetMessage on an unknown file id returns null, so a null result
                // here is possible and callers should check Validator.IsValid.
                return ((FileTransport)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public Validator validator {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Validator)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void MessageReceivedCompletedEventHandler(object sender, MessageReceivedCompletedEventArgs e);
    
    /// <remarks/>
    public class MessageReceivedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// MessageReceived returns only a Validator, so the array has a single slot and there is no
        /// separate validator getter.
        /// </summary>
        private object[] results;
        
        internal MessageReceivedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Validator Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The Validator is the result itself: IsValid true means the service accepted the
                // acknowledgement.
                return ((Validator)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void PutMessageCompletedEventHandler(object sender, PutMessageCompletedEventArgs e);
    
    /// <remarks/>
    public class PutMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// PutMessage has the same single-slot shape as MessageReceived: the status of the upload
        /// is the whole reply.
        /// </summary>
        private object[] results;
        
        internal PutMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Validator Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Validator)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetMilestoneRulesCompletedEventHandler(object sender, GetMilestoneRulesCompletedEventArgs e);
    
    /// <remarks/>
    public class GetMilestoneRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetMilestoneRules: slot 0 is the rules text and slot 1 its Validator. A synchronous call
        /// for a law reference without rules returns null with IsValid false.
        /// </summary>
        private object[] results;
        
        internal GetMilestoneRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A plain string cast, so a null slot gives null rather than an empty string.
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public Validator validator {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Validator)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDocumentListBySuiteCompletedEventHandler(object sender, GetDocumentListBySuiteCompletedEventArgs e);
    
    /// <remarks/>
    public class GetDocumentListBySuiteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetDocumentListBySuite: slot 0 lists DocumentHeader entries (DocumentId plus
        /// LawReference) for one suite.
        /// </summary>
        private object[] results;
        
        internal GetDocumentListBySuiteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DocumentHeader[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentHeader[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public Validator validator {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Validator)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDocumentListByLawRefCompletedEventHandler(object sender, GetDocumentListByLawRefCompletedEventArgs e);
    
    /// <remarks/>
    public class GetDocumentListByLawRefCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetDocumentListByLawRef has the same layout as the by-suite list, narrowed to one law
        /// reference within the suite.
        /// </summary>
        private object[] results;
        
        internal GetDocumentListByLawRefCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DocumentHeader[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentHeader[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public Validator validator {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Validator)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDocumentByLawRefCompletedEventHandler(object sender, GetDocumentByLawRefCompletedEventArgs e);
    
    /// <remarks/>
    public class GetDocumentByLawRefCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetDocumentByLawRef: slot 0 is the raw file content as bytes, with no decoding applied.
        /// </summary>
        private object[] results;
        
        internal GetDocumentByLawRefCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public Validator validator {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Validator)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDocumentCompletedEventHandler(object sender, GetDocumentCompletedEventArgs e);
    
    /// <remarks/>
    public class GetDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetDocument: slot 0 is the produced document's bytes. A synchronous call returns the
        /// text of an XSL stylesheet applied to the given XML.
        /// </summary>
        private object[] results;
        
        internal GetDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public Validator validator {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Validator)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void LookUpListCompletedEventHandler(object sender, LookUpListCompletedEventArgs e);
    
    /// <remarks/>
    public class LookUpListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// LookUpList: slot 0 is an array of Lookup pairs (Id, Description) for the requested
        /// LookUpType.
        /// </summary>
        private object[] results;
        
        internal LookUpListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Lookup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element order is whatever the service sent. For example, synchronous calls
                // return lookups 1 then 2 in file order.
                return ((Lookup[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public Validator validator {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Validator)(this.results[1]));
            }
        }
    }
}
