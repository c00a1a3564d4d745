/*
 * Tests the businfo loaders of cCompareBusinfo using temporary files and made-up company data.
 * They cover plain seven-line reading, chained line decryption, hashing and encrypting of company
 * and store data, and the results for missing, damaged or blank input. Expected values are rebuilt
 * with the same CryptoFns calls, so the tests check how the loaders combine fields rather than the
 * crypto itself.
 */
using System.IO;
using IdeaBlade.Util;
using Model;
using Validation.Helper_Classes;
using Xunit;

namespace Validation.Tests
{
	public class BusinfoTests
	{
		// Made-up values only: none of these files is a businfo that matches a company.
		static string WriteFile(params string[] lines)
		{
			string path = Path.GetTempFileName();
			File.WriteAllLines(path, lines);
			return path;
		}

		static string WriteEncrypted(string url)
		{
			string[] plain = { "made-up name", "made-up location", "made-up store", "made-up stores", "made-up warehouses", "made-up activation", url };
			string[] lines = new string[8];
			lines[0] = "made-up code line";
			string before = lines[0];
			for (int i = 0; i < plain.Length; i++)
			{
				lines[i + 1] = CryptoFns.SimpleDESEncrypt(plain[i], before);
				before += lines[i + 1];
			}
			return WriteFile(lines);
		}

		static string Hash(string text)
		{
			return CryptoFns.MD5HashUTF16ToString(text);
		}

		[Fact]
		public void LoadBusinfo_ReadsSevenLinesInOrder()
		{
			cBusinfoHash b = new cCompareBusinfo().LoadBusinfo(WriteFile("c", "n", "l", "s", "ms", "mw", "a"));

			Assert.Equal(new[] { "c", "n", "l", "s", "ms", "mw", "a" }, new[] { b.CompanyCode, b.CompanyName, b.LocationId, b.StoreNum, b.MaxStores, b.MaxWarehouses, b.ActivationCode });
			Assert.Equal("cnlsmsmwa", b.FullContents);
			// A path that does not exist gives null rather than an exception.
			Assert.Null(new cCompareBusinfo().LoadBusinfo(Path.Combine(Path.GetTempPath(), "no-such-businfo")));
		}

		[Fact]
		public void LoadBusinfoEncrypt_DecryptsEachLineWithTheLinesBeforeIt()
		{
			// The spaces around the URL show that RemoteBaseUrl comes back trimmed.
			cBusinfoHash b = new cCompareBusinfo().LoadBusinfoEncrypt(WriteEncrypted("  http://bos.test/  "));

			Assert.Equal("made-up code line", b.CompanyCode);
			Assert.Equal(new[] { "made-up name", "made-up location", "made-up store", "made-up stores", "made-up warehouses", "made-up activation" }, new[] { b.CompanyName, b.LocationId, b.StoreNum, b.MaxStores, b.MaxWarehouses, b.ActivationCode });
			Assert.Equal("http://bos.test/", b.RemoteBaseUrl);

			// A URL line that trims to nothing falls back to the fixed default back-office
			// address.
			Assert.Equal("http://bos.pos-vendor.example", new cCompareBusinfo().LoadBusinfoEncrypt(WriteEncrypted(" ")).RemoteBaseUrl);

			string[] damaged = File.ReadAllLines(WriteEncrypted("http://bos.test/"));
			damaged[3] = "damaged!";
			Assert.Null(new cCompareBusinfo().LoadBusinfoEncrypt(WriteFile(damaged)));
			Assert.Null(new cCompareBusinfo().LoadBusinfoEncrypt(Path.Combine(Path.GetTempPath(), "no-such-businfo")));
		}

		[Fact]
		public void LoadCompanyData_HashesTheCompanyAndEncryptsItsCode()
		{
			CompanyInfo company = new CompanyInfo();
			company.CompanyCode = 4321;
			company.CompanyName = "Made-up Co";
			company.MaxStores = 5;
			company.MaxWarehouses = 2;
			company.ActivateCode = "made-up activation";
			cCompareBusinfo compare = new cCompareBusinfo();

			// Each field is hashed as text, with numbers as their decimal strings, so MaxStores 5
			// becomes the hash of "5".
			cBusinfoHash plain = compare.LoadCompanyData(company);
			Assert.Equal(new[] { Hash("4321"), Hash("Made-up Co"), Hash("5"), Hash("2"), Hash("made-up activation") }, new[] { plain.CompanyCode, plain.CompanyName, plain.MaxStores, plain.MaxWarehouses, plain.ActivationCode });

			cBusinfoHash hash = compare.LoadCompanyDataHash(company);
			cBusinfoHash encrypt = compare.LoadCompanyDataHashEncrypt(company);
			Assert.Equal(4321, hash.CompanyCodeDecrypt);
			Assert.Equal(4321, encrypt.CompanyCodeDecrypt);
			// In the encrypt variant the code is padded to 40 characters and DES-encrypted under
			// the MD5 hex of a fixed key string.
			Assert.Equal("4321".PadRight(40, ' '), CryptoFns.SimpleDESDecrypt(encrypt.CompanyCode, Hash("BUSINFO_KEY_PLACEHOLDER")));
			Assert.Equal(new[] { plain.CompanyName, plain.MaxStores, plain.MaxWarehouses, plain.ActivationCode }, new[] { encrypt.CompanyName, encrypt.MaxStores, encrypt.MaxWarehouses, encrypt.ActivationCode });
			// The plain variant keeps only a hash of the code, which CompanyCodeDecrypt cannot
			// turn back, so it gives 0.
			Assert.Equal(0, plain.CompanyCodeDecrypt);
		}

		[Fact]
		public void LoadStoreDataHash_AddsTheEncryptedLocationAndHashedStore()
		{
			CompanyLocation store = new CompanyLocation();
			store.CompanyCode = 4321;
			store.LocationId = "made-up location";
			store.StoreNum = "7";
			store.CompanyInfo.CompanyName = "Made-up Co";
			store.CompanyInfo.MaxStores = 5;
			store.CompanyInfo.MaxWarehouses = 2;
			store.CompanyInfo.ActivateCode = "made-up activation";

			// The company code comes from the location's own CompanyCode (4321), since its
			// CompanyInfo code stays at 0. StoreNum comes from the location, and the other hashed
			// fields come from its CompanyInfo.
			foreach (cBusinfoHash s in new[] { new cCompareBusinfo().LoadStoreDataHash(store), new cCompareBusinfo().LoadStoreDataHashEncrypt(store) })
			{
				Assert.Equal(4321, s.CompanyCodeDecrypt);
				Assert.Equal("made-up location", s.LocationIdDecrypt);
				Assert.Equal(new[] { Hash("7"), Hash("Made-up Co"), Hash("5"), Hash("2"), Hash("made-up activation") }, new[] { s.StoreNum, s.CompanyName, s.MaxStores, s.MaxWarehouses, s.ActivationCode });
			}
			// A LocationId that does not decrypt gives an empty string from LocationIdDecrypt, not
			// an exception.
			cBusinfoHash unreadable = new cBusinfoHash();
			unreadable.LocationId = "not a location";
			Assert.Equal("", unreadable.LocationIdDecrypt);
		}
	}
}
