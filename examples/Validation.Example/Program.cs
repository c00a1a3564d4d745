/*
 * Checks a businfo file given on the command line against company details given as five more
 * arguments, and exits 0 when they match. Any other result, including a file that is missing or
 * cannot be decrypted, shows the invalid-businfo dialog and deletes the file if that dialog
 * returns true. It then asks for a clear key and exits 1. A wrong argument count exits 2.
 */
using System;
using System.IO;
using Model;
using Validation.Helper_Classes;

namespace Validation.Example
{
	// A host program's businfo check at its start: valid, or the invalid-businfo notice and the clear-key prompt.
	class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length != 6)
			{
				Console.WriteLine("usage: Validation.Example.exe BUSINFO_FILE COMPANY_CODE COMPANY_NAME MAX_STORES MAX_WAREHOUSES ACTIVATE_CODE");
				return 2;
			}
			CompanyInfo company = new CompanyInfo();
			company.CompanyCode = long.Parse(args[1]);
			company.CompanyName = args[2];
			company.MaxStores = int.Parse(args[3]);
			company.MaxWarehouses = int.Parse(args[4]);
			company.ActivateCode = args[5];

			cCompareBusinfo compare = new cCompareBusinfo();
			cBusinfoHash businfo = compare.LoadBusinfoEncrypt(args[0]);
			cBusinfoHash expected = compare.LoadCompanyDataHashEncrypt(company);
			// The company code is compared as the decrypted number, while the other four fields
			// must equal the expected strings exactly. A null businfo fails at once.
			if (businfo != null && businfo.CompanyCodeDecrypt == company.CompanyCode
				&& businfo.CompanyName == expected.CompanyName && businfo.MaxStores == expected.MaxStores
				&& businfo.MaxWarehouses == expected.MaxWarehouses && businfo.ActivationCode == expected.ActivationCode)
			{
				Console.WriteLine("Businfo is valid. Back office: " + businfo.RemoteBaseUrl);
				return 0;
			}

			if (xInvalidBusinfo.ShowForm() && File.Exists(args[0]))
			{
				File.Delete(args[0]);
				Console.WriteLine("Deleted the invalid businfo " + args[0]);
			}
			string key = xClearKeyPrompt.ShowForm(company.CompanyName, Environment.MachineName);
			Console.WriteLine(string.IsNullOrEmpty(key) ? "No clear key entered." : "Clear key entered: " + key);
			return 1;
		}
	}
}
