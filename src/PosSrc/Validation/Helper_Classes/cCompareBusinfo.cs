/*
 * Builds cBusinfoHash records from two sources: a businfo text file read line by line, and company
 * or store records from the Model layer. The file readers expect a fixed line order (company code,
 * name, location id, store number, max stores, max warehouses, activation code, and in the
 * encrypted form a base URL) and return null on failure. The record builders MD5-hash the name,
 * limits and activation code. All but LoadCompanyData DES-encrypt the company code with the fixed
 * key, so it can be recovered through CompanyCodeDecrypt.
 */
using System;
using System.IO;
using Model;
using IdeaBlade.Util;

namespace Validation.Helper_Classes
{
	class cCompareBusinfo
	{
		/// <summary>
		/// Only LoadBusinfo sets this; LoadBusinfoEncrypt builds its record in a local of the same
		/// name.
		/// </summary>
		cBusinfoHash aBusinfoHash;
		cBusinfoHash aCompany;
		public cCompareBusinfo()
		{
		}

		public cBusinfoHash LoadBusinfo(string path)
		{
			try
			{
				aBusinfoHash = new cBusinfoHash();
				TextReader reader = new StreamReader(path);
				// ReadLine returns null past the end of the file, and appending null adds nothing
				// to FullContents, so a short file yields null fields rather than an exception.
				string tempstr = reader.ReadLine();
				aBusinfoHash.CompanyCode = tempstr;
				aBusinfoHash.FullContents += tempstr;
				tempstr = reader.ReadLine();
				aBusinfoHash.CompanyName = tempstr;
				aBusinfoHash.FullContents += tempstr;
				tempstr = reader.ReadLine();
				aBusinfoHash.LocationId = tempstr;
				aBusinfoHash.FullContents += tempstr;
				tempstr = reader.ReadLine();
				aBusinfoHash.StoreNum = tempstr;
				aBusinfoHash.FullContents += tempstr;
				tempstr = reader.ReadLine();
				aBusinfoHash.MaxStores = tempstr;
				aBusinfoHash.FullContents += tempstr;
				tempstr = reader.ReadLine();
				aBusinfoHash.MaxWarehouses = tempstr;
				aBusinfoHash.FullContents += tempstr;
				tempstr = reader.ReadLine();
				aBusinfoHash.ActivationCode = tempstr;
				aBusinfoHash.FullContents += tempstr;
				reader.Close();


				return aBusinfoHash;				
			}		
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Each line after the first is decrypted with a key equal to the concatenation of all raw
		/// lines before it. For lines A, B, C, line B uses key A and line C uses key A+B, so
		/// changing or reordering one line changes the key for every later line.
		/// </summary>
		public cBusinfoHash LoadBusinfoEncrypt(string path)
		{
			try
			{
				cBusinfoHash aBusinfoHash = new cBusinfoHash();
				TextReader reader = new StreamReader(path);
				try
				{
					string tempstr = reader.ReadLine();
					// Kept as read; CompanyCodeDecrypt decrypts it later with the fixed key rather
					// than the chained one.
					aBusinfoHash.CompanyCode = tempstr;
					aBusinfoHash.FullContents += tempstr;
					tempstr = reader.ReadLine();
					// Decryption runs before the raw line is appended, so the key covers only the
					// earlier lines.
					aBusinfoHash.CompanyName = CryptoFns.SimpleDESDecrypt(tempstr, aBusinfoHash.FullContents);
					aBusinfoHash.FullContents += tempstr;
					tempstr = reader.ReadLine();
					aBusinfoHash.LocationId = CryptoFns.SimpleDESDecrypt(tempstr, aBusinfoHash.FullContents);
					aBusinfoHash.FullContents += tempstr;
					tempstr = reader.ReadLine();
					aBusinfoHash.StoreNum = CryptoFns.SimpleDESDecrypt(tempstr, aBusinfoHash.FullContents);
					aBusinfoHash.FullContents += tempstr;
					tempstr = reader.ReadLine();
					aBusinfoHash.MaxStores = CryptoFns.SimpleDESDecrypt(tempstr, aBusinfoHash.FullContents);
					aBusinfoHash.FullContents += tempstr;
					tempstr = reader.ReadLine();
					aBusinfoHash.MaxWarehouses = CryptoFns.SimpleDESDecrypt(tempstr, aBusinfoHash.FullContents);
					aBusinfoHash.FullContents += tempstr;
					tempstr = reader.ReadLine();
					aBusinfoHash.ActivationCode = CryptoFns.SimpleDESDecrypt(tempstr, aBusinfoHash.FullContents);
					aBusinfoHash.FullContents += tempstr;
					tempstr = reader.ReadLine();
					// An empty result after Trim makes RemoteBaseUrl fall back to its default.
					aBusinfoHash.RemoteBaseUrl = CryptoFns.SimpleDESDecrypt(tempstr, aBusinfoHash.FullContents).Trim();
					aBusinfoHash.FullContents += tempstr;
					reader.Close();
					return aBusinfoHash;
				}
				catch
				{
					// This inner catch closes the reader after a read or decrypt failure; the
					// outer catch handles a file that cannot be opened.
					reader.Close();
					return null;
				}
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// Hashes the company code too, so nothing in this result can be decrypted; LocationId and
		/// StoreNum stay empty.
		/// </summary>
		public cBusinfoHash LoadCompanyData(Model.CompanyInfo mCompany)
		{
			aCompany = new cBusinfoHash();
			aCompany.CompanyCode = CryptoFns.MD5HashUTF16ToString(mCompany.CompanyCode.ToString());
			aCompany.CompanyName = CryptoFns.MD5HashUTF16ToString(mCompany.CompanyName);
			aCompany.MaxStores = CryptoFns.MD5HashUTF16ToString(mCompany.MaxStores.ToString());
			aCompany.MaxWarehouses = CryptoFns.MD5HashUTF16ToString(mCompany.MaxWarehouses.ToString());
			aCompany.ActivationCode = CryptoFns.MD5HashUTF16ToString(mCompany.ActivateCode);
			return aCompany;
		}

		public cBusinfoHash LoadCompanyDataHash(Model.CompanyInfo mCompany)
		{
			aCompany = new cBusinfoHash();
			aCompany.CompanyCode = CryptoFns.SimpleDESEncrypt(mCompany.CompanyCode.ToString(), CryptoFns.MD5HashUTF16ToString("BUSINFO_KEY_PLACEHOLDER"));
			aCompany.CompanyName = CryptoFns.MD5HashUTF16ToString(mCompany.CompanyName);
			aCompany.MaxStores = CryptoFns.MD5HashUTF16ToString(mCompany.MaxStores.ToString());
			aCompany.MaxWarehouses = CryptoFns.MD5HashUTF16ToString(mCompany.MaxWarehouses.ToString());
			aCompany.ActivationCode = CryptoFns.MD5HashUTF16ToString(mCompany.ActivateCode);
			return aCompany;
		}

		public cBusinfoHash LoadCompanyDataHashEncrypt(Model.CompanyInfo mCompany)
		{
			aCompany = new cBusinfoHash();
			// Pads to 40 characters before encrypting: code 123 becomes 123 followed by 37 spaces,
			// which Convert.ToInt32 in CompanyCodeDecrypt tolerates.
			aCompany.CompanyCode = CryptoFns.SimpleDESEncrypt(mCompany.CompanyCode.ToString().PadRight(40, ' '), CryptoFns.MD5HashUTF16ToString("BUSINFO_KEY_PLACEHOLDER"));
			aCompany.CompanyName = CryptoFns.MD5HashUTF16ToString(mCompany.CompanyName);
			aCompany.MaxStores = CryptoFns.MD5HashUTF16ToString(mCompany.MaxStores.ToString());
			aCompany.MaxWarehouses = CryptoFns.MD5HashUTF16ToString(mCompany.MaxWarehouses.ToString());
			aCompany.ActivationCode = CryptoFns.MD5HashUTF16ToString(mCompany.ActivateCode);
			return aCompany;
		}

		/// <summary>
		/// Company fields come from the store's CompanyInfo and the company code from the store
		/// itself, with an encrypted LocationId and a hashed StoreNum added.
		/// </summary>
		public cBusinfoHash LoadStoreDataHash(Model.CompanyLocation mStore)
		{
			aCompany = new cBusinfoHash();
			aCompany.CompanyCode = CryptoFns.SimpleDESEncrypt(mStore.CompanyCode.ToString(), CryptoFns.MD5HashUTF16ToString("BUSINFO_KEY_PLACEHOLDER"));
			aCompany.CompanyName = CryptoFns.MD5HashUTF16ToString(mStore.CompanyInfo.CompanyName);
			aCompany.MaxStores = CryptoFns.MD5HashUTF16ToString(mStore.CompanyInfo.MaxStores.ToString());
			aCompany.MaxWarehouses = CryptoFns.MD5HashUTF16ToString(mStore.CompanyInfo.MaxWarehouses.ToString());
			aCompany.ActivationCode = CryptoFns.MD5HashUTF16ToString(mStore.CompanyInfo.ActivateCode);
			aCompany.LocationId = CryptoFns.SimpleDESEncrypt(mStore.LocationId, CryptoFns.MD5HashUTF16ToString("BUSINFO_KEY_PLACEHOLDER"));
			aCompany.StoreNum = CryptoFns.MD5HashUTF16ToString(mStore.StoreNum);
			return aCompany;
		}
		public cBusinfoHash LoadStoreDataHashEncrypt(Model.CompanyLocation mStore)
		{
			aCompany = new cBusinfoHash();
			aCompany.CompanyCode = CryptoFns.SimpleDESEncrypt(mStore.CompanyCode.ToString().PadRight(40, ' '), CryptoFns.MD5HashUTF16ToString("BUSINFO_KEY_PLACEHOLDER"));
			aCompany.CompanyName = CryptoFns.MD5HashUTF16ToString(mStore.CompanyInfo.CompanyName);
			aCompany.LocationId = CryptoFns.SimpleDESEncrypt(mStore.LocationId, CryptoFns.MD5HashUTF16ToString("BUSINFO_KEY_PLACEHOLDER"));
			aCompany.StoreNum = CryptoFns.MD5HashUTF16ToString(mStore.StoreNum);
			aCompany.MaxStores = CryptoFns.MD5HashUTF16ToString(mStore.CompanyInfo.MaxStores.ToString());
			aCompany.MaxWarehouses = CryptoFns.MD5HashUTF16ToString(mStore.CompanyInfo.MaxWarehouses.ToString());
			aCompany.ActivationCode = CryptoFns.MD5HashUTF16ToString(mStore.CompanyInfo.ActivateCode);
			return aCompany;
		}
	}
}
