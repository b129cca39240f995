/*
 * These xUnit tests call the LawSecure client against a local service that serves files from an
 * App_Data folder. The static constructor lays out that folder once, before any test runs:
 * documents/suite/lawref/file, rules/suite/lawref and lookups/type. Each test then makes
 * synchronous calls and checks both the returned value and the Validator captured in the shared
 * out field. One test also drives the event-based asynchronous path.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using LawServiceConnector.Solrelix;
using Xunit;

namespace LawServiceConnector.Tests
{
	// Calls the stand-in service in stubs/law-service, started by the README's test command, on
	// App_Data files written here.
	public class LawSecureTests
	{
		/// <summary>
		/// The port comes from LAW_SERVICE_PORT, falling back to 8088. Setting it to 9000 points
		/// every call at port 9000 on the loopback address.
		/// </summary>
		static readonly string url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("LAW_SERVICE_PORT") ?? "8088")
			+ "/Law.Communication.Wsep/Server.asmx";
		static readonly string data = Path.Combine(Paths.Root, "stubs", "law-service", "App_Data");
		/// <summary>
		/// Suite 7 matches the documents/7 and rules/7 folders. The documents/8 file exists so that
		/// listings can be shown to filter by suite.
		/// </summary>
		const int suite = 7;
		/// <summary>
		/// Turns a party element into plain text, so XML like &lt;party name='X'/&gt; becomes
		/// "Summons to X".
		/// </summary>
		const string stylesheet = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>"
			+ "<xsl:output method='text'/><xsl:template match='/party'>Summons to <xsl:value-of select='@name'/></xsl:template></xsl:stylesheet>";

		readonly LawSecure client = new LawSecure(url);
		Validator validator;

		/// <summary>
		/// Runs once per test run before the first test instance is made, rewriting each file so
		/// that earlier content cannot leak into the assertions.
		/// </summary>
		static LawSecureTests() {
			Write("documents/7/Act-1/summons.xsl", stylesheet);
			Write("documents/7/Act-1/notice.txt", "Notice");
			Write("documents/7/Act-2/order.txt", "Order");
			Write("documents/8/Act-1/other.txt", "Other suite");
			Write("rules/7/Act-1", "Serve within 10 days");
			// One lookup per line as "id,description". LookUpList must therefore yield Id 1 with
			// Description "Act one".
			Write("lookups/LawReference", "1,Act one\n2,Act two\n");
			Write("lookups/Milestone", "1,Filed\n2,Served\n");
		}

		static void Write(string name, string text) {
			string file = Path.Combine(data, name);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, text);
		}

		static string[] Ids(DocumentHeader[] headers) {
			// Sorting makes the comparison independent of the order in which the service
			// enumerates files.
			return headers.Select(h => h.LawReference + "/" + h.DocumentId).OrderBy(id => id).ToArray();
		}

		[Fact]
		public void MessagesArePutListedFetchedAndMarkedReceived() {
			// A random suite keeps messages left over from earlier runs out of the list. The range
			// starts at 1000, so it never collides with suites 7 or 8.
			int messageSuite = new Random().Next(1000, int.MaxValue);
			foreach (string fileId in new[] { "a", "b" })
				Assert.True(client.PutMessage(new FileTransport { SuiteId = messageSuite, FileId = fileId, Content = Encoding.UTF8.GetBytes(fileId + "!") }).IsValid);
			Assert.Equal(new[] { "a", "b" }, client.GetMessageList(messageSuite, out validator).Select(h => h.FileId).OrderBy(id => id));

			FileTransport message = client.GetMessage(messageSuite, "a", out validator);
			Assert.True(validator.IsValid);
			Assert.Equal("a!", Encoding.UTF8.GetString(message.Content));
			// Acknowledging "a" removes it, so the next listing holds only "b".
			Assert.True(client.MessageReceived(messageSuite, "a").IsValid);
			Assert.Equal(new[] { "b" }, client.GetMessageList(messageSuite, out validator).Select(h => h.FileId));

			Assert.Null(client.GetMessage(messageSuite, "unknown", out validator));
			Assert.False(validator.IsValid);
		}

		[Fact]
		public void GetDocumentListBySuiteListsAllOfTheSuitesDocuments() {
			Assert.Equal(new[] { "Act-1/notice.txt", "Act-1/summons.xsl", "Act-2/order.txt" }, Ids(client.GetDocumentListBySuite(suite, out validator)));
			Assert.True(validator.IsValid);
		}

		[Fact]
		public void GetDocumentListByLawRefListsThoseUnderTheLawReference() {
			Assert.Equal(new[] { "Act-1/notice.txt", "Act-1/summons.xsl" }, Ids(client.GetDocumentListByLawRef(suite, "Act-1", out validator)));
		}

		[Fact]
		public void GetDocumentByLawRefGivesTheDocumentsBytes() {
			Assert.Equal("Order", Encoding.UTF8.GetString(client.GetDocumentByLawRef(suite, "order.txt", "Act-2", out validator)));
		}

		[Fact]
		public void GetDocumentMakesTheDocumentFromTheGivenXml() {
			byte[] made = client.GetDocument(suite, "summons.xsl", Encoding.UTF8.GetBytes("<party name='Smith'/>"), out validator);

			Assert.Equal("Summons to Smith", new StreamReader(new MemoryStream(made)).ReadToEnd());
		}

		[Fact]
		public void GetMilestoneRulesGivesTheRulesOfTheLawReference() {
			Assert.Equal("Serve within 10 days", client.GetMilestoneRules(suite, "Act-1", out validator));
			// Act-2 has no rules file, so the call returns null with an invalid Validator.
			Assert.Null(client.GetMilestoneRules(suite, "Act-2", out validator));
			Assert.False(validator.IsValid);
		}

		[Fact]
		public void LookUpListGivesTheLookupsOfTheType() {
			Assert.Equal(new[] { "1 Act one", "2 Act two" }, client.LookUpList(LookUpType.LawReference, out validator).Select(l => l.Id + " " + l.Description));
			Assert.Equal(new[] { "1 Filed", "2 Served" }, client.LookUpList(LookUpType.Milestone, out validator).Select(l => l.Id + " " + l.Description));
		}

		[Fact]
		public async Task AsyncCallsHandTheResultToTheCompletedEventAndRethrowItsError() {
			TaskCompletionSource<GetMilestoneRulesCompletedEventArgs> completed = new TaskCompletionSource<GetMilestoneRulesCompletedEventArgs>();
			// The lambda captures the variable, not its current value. Once it is reassigned at
			// the later line, the second completion lands in the new source.
			client.GetMilestoneRulesCompleted += (sender, e) => completed.SetResult(e);
			client.GetMilestoneRulesAsync(suite, "Act-1");
			GetMilestoneRulesCompletedEventArgs args = await completed.Task;
			Assert.Equal("Serve within 10 days", args.Result);
			Assert.True(args.validator.IsValid);

			completed = new TaskCompletionSource<GetMilestoneRulesCompletedEventArgs>();
			// Nothing listens on port 1, so the call fails. Error is then set, and Result throws
			// TargetInvocationException from RaiseExceptionIfNecessary.
			client.Url = "http://127.0.0.1:1/Law.Communication.Wsep/Server.asmx";
			client.GetMilestoneRulesAsync(suite, "Act-1");
			args = await completed.Task;
			Assert.NotNull(args.Error);
			Assert.Throws<System.Reflection.TargetInvocationException>(() => args.Result);
		}
	}
}
