/*
 * Command-line tool that loads an RSA certificate from a PFX file and acts on the first argument.
 * It can print the certificate's public key as a base64 CSP blob. It can check a base64 SHA-1 hash
 * signature against a supplied public key. It can also sign a base64 SHA-1 hash with the
 * certificate's private key. Missing or unknown commands exit with code 10.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace LawServiceConnector
{
	class MainClass { 

		static X509Certificate2 certificate;
		static System.Collections.Generic.Dictionary<string,int> lookup;
		private static string certPath = "signing.pfx";

		public static void Main(string[] args) {
			// The certificate loads before argument checks, so every mode needs the PFX file.
			// Exportable lets SignHash export the private key.
			certificate = new X509Certificate2(certPath, "<pfx-password>", X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);

			if(args.Length == 0) {
				Console.WriteLine("Not sure what you want to do?");
				Environment.Exit(10);
				return;
			}

			switch(args[0]) {
				case "PublicKey":
					System.Security.Cryptography.RSACryptoServiceProvider key = 
						(System.Security.Cryptography.RSACryptoServiceProvider)certificate.PublicKey.Key;
					// false exports only public parameters; this blob is the form VerifySignature
					// takes as args[2].
					byte[] pubKeyBlob = key.ExportCspBlob(false);
					Console.WriteLine(Convert.ToBase64String(pubKeyBlob));
					break;
				case "VerifySignature":
					{
						//Given args > [hash_to_bytes, public_key64, signature64]
						if(args.Length < 4) goto default;
						byte[] bytes_hash = Convert.FromBase64String(args[1]);
						byte[] bytes_pubKey = Convert.FromBase64String(args[2]);
						byte[] bytes_signature = Convert.FromBase64String(args[3]);

						System.Security.Cryptography.RSACryptoServiceProvider publicKey = 
							new System.Security.Cryptography.RSACryptoServiceProvider();
						publicKey.ImportCspBlob(bytes_pubKey);
					
						// args[1] is an already computed digest and is not hashed again, so it
						// must be a 20-byte SHA-1 value.
						bool isSigned = publicKey.VerifyHash(bytes_hash, System.Security.Cryptography.CryptoConfig.MapNameToOID("SHA1"), bytes_signature);

						if(isSigned) {
							Console.WriteLine("valid");
						} else {
							Console.WriteLine("invalid");
						}
					}
					break;
				case "SignHash":
					{
						if(args.Length < 2) goto default;
						System.Security.Cryptography.RSACryptoServiceProvider certKey = 
							(System.Security.Cryptography.RSACryptoServiceProvider) certificate.PrivateKey;

						// true includes the private parameters, which the new provider below
						// imports and signs with.
						byte[] privKeyBlob = certKey.ExportCspBlob(true);

						//Given args > [bytes_to_hash]
						byte[] bytes_hash = Convert.FromBase64String(args[1]);

						System.Security.Cryptography.RSACryptoServiceProvider signingKey = 
							new System.Security.Cryptography.RSACryptoServiceProvider();

						signingKey.ImportCspBlob(privKeyBlob);

						// The signature is PKCS#1 v1.5 over the given digest, the form
						// VerifySignature checks.
						byte[] sign = signingKey.SignHash(bytes_hash, System.Security.Cryptography.CryptoConfig.MapNameToOID("SHA1"));
					
						Console.WriteLine(Convert.ToBase64String(sign));
					}
					break;
				default:
					Console.WriteLine("Not sure what you want to do?");
					Environment.Exit(10);
					break;
			}

		}
	}
}
