/*
 * These tests run the built assembly under mono in a fresh temporary folder, with a script
 * creating signing.pfx beforehand. Each test compares the program's standard output with results
 * computed in-process from that certificate's public key.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace LawServiceConnector.Tests
{
	// Runs the built program as its users do: `mono LawServiceConnector.exe COMMAND ARGS…` in a
	// folder that holds a stand-in signing.pfx made by the script in stubs/.
	public class ProgramTests
	{
		/// <summary>
		/// Static fields initialise in textual order, so the folder, and with it the pfx, exists
		/// before certificateKey reads it.
		/// </summary>
		static readonly string folder = MakeFolder();
		static readonly RSA certificateKey =
			new X509Certificate2(Path.Combine(folder, "signing.pfx"), "<pfx-password>").GetRSAPublicKey();
		/// <summary>
		/// A 20-byte SHA1 digest of the bytes 1, 2, 3, matching the SHA1 and PKCS#1 settings used
		/// in the verification below.
		/// </summary>
		static readonly byte[] hash = SHA1.Create().ComputeHash(new byte[] { 1, 2, 3 });

		static string MakeFolder() {
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			Run("bash", Path.Combine(Paths.Root, "stubs", "make-signing-pfx.sh") + " " + dir, Paths.Root);
			return dir;
		}

		static (int code, string output) Run(string file, string arguments, string workingDirectory) {
			ProcessStartInfo start = new ProcessStartInfo(file, arguments) {
				WorkingDirectory = workingDirectory, UseShellExecute = false, RedirectStandardOutput = true
			};
			using (Process process = Process.Start(start)) {
				// Reading all output before WaitForExit keeps the child process from blocking on a
				// full pipe.
				string output = process.StandardOutput.ReadToEnd().Trim();
				process.WaitForExit();
				return (process.ExitCode, output);
			}
		}

		static (int code, string output) Program(string arguments) {
			// The assembly path is quoted so that spaces survive. The working folder is the one
			// holding signing.pfx.
			return Run("mono", "\"" + typeof(Solrelix.LawSecure).Assembly.Location + "\" " + arguments, folder);
		}

		[Fact]
		public void PublicKeyPrintsTheCertificatesKeyAsACspBlob() {
			RSACryptoServiceProvider printed = new RSACryptoServiceProvider();
			printed.ImportCspBlob(Convert.FromBase64String(Program("PublicKey").output));

			// Only the modulus is compared, which is enough to tell whether both keys are the same
			// RSA key.
			Assert.Equal(certificateKey.ExportParameters(false).Modulus, printed.ExportParameters(false).Modulus);
		}

		[Fact]
		public void SignHashSignsWithTheCertificatesPrivateKey() {
			byte[] signature = Convert.FromBase64String(Program("SignHash " + Convert.ToBase64String(hash)).output);

			Assert.True(certificateKey.VerifyHash(hash, signature, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
		}

		[Fact]
		public void VerifySignatureTellsAValidSignatureFromAnInvalidOne() {
			string publicKey = Program("PublicKey").output;
			string signature = Program("SignHash " + Convert.ToBase64String(hash)).output;
			string otherHash = Convert.ToBase64String(SHA1.Create().ComputeHash(new byte[] { 4 }));

			Assert.Equal("valid", Program("VerifySignature " + Convert.ToBase64String(hash) + " " + publicKey + " " + signature).output);
			Assert.Equal("invalid", Program("VerifySignature " + otherHash + " " + publicKey + " " + signature).output);
		}

		[Theory]
		[InlineData("")]
		[InlineData("Unknown")]
		public void NoOrAnUnknownCommandAsksWhatToDoAndExitsWith10(string arguments) {
			Assert.Equal((10, "Not sure what you want to do?"), Program(arguments));
		}
	}

	static class Paths
	{
		// The repository's root: the first folder above the test's output that holds stubs/.
		public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);

		static string FindRoot(string dir) {
			// Walks upward until a folder contains stubs. TrimEnd matters because BaseDirectory
			// ends in '/', and GetDirectoryName("/r/bin/") would return "/r/bin" unchanged.
			return Directory.Exists(Path.Combine(dir, "stubs")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));
		}
	}
}
