<%@ WebService Language="C#" Class="LawSecureStandIn" %>
<%@ Assembly Name="LawServiceConnector" %>
// Stand-in for the outside law-communication service that LawSecure calls: it keeps messages in
// memory and reads documents, milestone rules and lookups from files under App_Data/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using LawServiceConnector.Solrelix;

[WebService(Name="Law Secure", Namespace="http://za.co.solrelix/Law.Communication.Wsep")]
[WebServiceBinding(Name="Law_x0020_SecureSoap", Namespace="http://za.co.solrelix/Law.Communication.Wsep")]
public class LawSecureStandIn : WebService {

	class Kept { public FileTransport Transport; public bool Received; }

	static readonly Dictionary<string, Kept> messages = new Dictionary<string, Kept>();

	static string Key(int suiteId, string fileId) { return suiteId + "/" + fileId; }

	static Validator Verdict(bool isValid, string message) {
		return new Validator { IsValid = isValid, Message = isValid ? null : message };
	}

	static string Data(params string[] parts) {
		return Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", Path.Combine(parts));
	}

	[WebMethod]
	[return: XmlElement("validator")]
	public Validator PutMessage([XmlElement(IsNullable=true)] FileTransport fileTransport) {
		if (fileTransport == null)
			return Verdict(false, "No file transport was sent.");
		lock (messages)
			messages[Key(fileTransport.SuiteId, fileTransport.FileId)] = new Kept { Transport = fileTransport };
		return Verdict(true, null);
	}

	[WebMethod]
	public MessageHeader[] GetMessageList(int suiteId, out Validator validator) {
		MessageHeader[] headers;
		lock (messages)
			headers = messages.Values.Where(m => m.Transport.SuiteId == suiteId && !m.Received)
				.Select(m => new MessageHeader { FileId = m.Transport.FileId }).ToArray();
		validator = Verdict(true, null);
		return headers;
	}

	[WebMethod]
	[return: XmlElement(IsNullable=true)]
	public FileTransport GetMessage(int suiteId, string fileId, out Validator validator) {
		Kept kept;
		lock (messages)
			messages.TryGetValue(Key(suiteId, fileId), out kept);
		validator = Verdict(kept != null, "No message " + fileId + " in suite " + suiteId + ".");
		return kept == null ? null : kept.Transport;
	}

	[WebMethod]
	[return: XmlElement("validator")]
	public Validator MessageReceived(int suiteId, string fileId) {
		Kept kept;
		lock (messages)
			if (messages.TryGetValue(Key(suiteId, fileId), out kept))
				kept.Received = true;
		return Verdict(kept != null, "No message " + fileId + " in suite " + suiteId + ".");
	}

	DocumentHeader[] Documents(int suiteId, string lawReference, out Validator validator) {
		string suite = Data("documents", suiteId.ToString());
		DocumentHeader[] headers = !Directory.Exists(suite) ? new DocumentHeader[0] :
			Directory.GetDirectories(suite).Select(Path.GetFileName)
				.Where(reference => lawReference == null || reference == lawReference)
				.SelectMany(reference => Directory.GetFiles(Path.Combine(suite, reference))
					.Select(file => new DocumentHeader { DocumentId = Path.GetFileName(file), LawReference = reference }))
				.ToArray();
		validator = Verdict(headers.Length > 0, "No documents in suite " + suiteId
			+ (lawReference == null ? "" : " under " + lawReference) + ".");
		return headers;
	}

	[WebMethod]
	public DocumentHeader[] GetDocumentListBySuite(int suiteId, out Validator validator) {
		return Documents(suiteId, null, out validator);
	}

	[WebMethod]
	public DocumentHeader[] GetDocumentListByLawRef(int suiteId, string lawReference, out Validator validator) {
		return Documents(suiteId, lawReference, out validator);
	}

	[WebMethod]
	public byte[] GetDocumentByLawRef(int suiteId, string documentId, string lawReference, out Validator validator) {
		string file = Data("documents", suiteId.ToString(), lawReference, documentId);
		validator = Verdict(File.Exists(file), "No document " + documentId + " under " + lawReference + " in suite " + suiteId + ".");
		return validator.IsValid ? File.ReadAllBytes(file) : null;
	}

	[WebMethod]
	public byte[] GetDocument(int suiteId, string documentId, byte[] xml, out Validator validator) {
		DocumentHeader document = Documents(suiteId, null, out validator).FirstOrDefault(d => d.DocumentId == documentId);
		validator = Verdict(document != null, "No document " + documentId + " in suite " + suiteId + ".");
		if (document == null)
			return null;
		XslCompiledTransform transform = new XslCompiledTransform();
		transform.Load(Data("documents", suiteId.ToString(), document.LawReference, documentId));
		using (MemoryStream output = new MemoryStream()) {
			transform.Transform(XmlReader.Create(new MemoryStream(xml)), null, output);
			return output.ToArray();
		}
	}

	[WebMethod]
	public string GetMilestoneRules(int suiteId, string lawReference, out Validator validator) {
		string file = Data("rules", suiteId.ToString(), lawReference);
		validator = Verdict(File.Exists(file), "No milestone rules for " + lawReference + " in suite " + suiteId + ".");
		return validator.IsValid ? File.ReadAllText(file) : null;
	}

	[WebMethod]
	public Lookup[] LookUpList(LookUpType lookUpType, out Validator validator) {
		string file = Data("lookups", lookUpType.ToString());
		Lookup[] lookups = !File.Exists(file) ? new Lookup[0] :
			File.ReadAllLines(file).Where(line => line.Trim() != "").Select(line => line.Split(new[] { ',' }, 2))
				.Select(fields => new Lookup { Id = int.Parse(fields[0]), Description = fields[1] }).ToArray();
		validator = Verdict(lookups.Length > 0, "No lookups of type " + lookUpType + ".");
		return lookups;
	}
}
