/*
 * Holds the same business details as strings, either read from a businfo file or built as hashed
 * and encrypted values from company records, plus FullContents, the running concatenation of raw
 * file lines. Two read-only properties reverse the DES encryption of the company code and location
 * id with a fixed key made by MD5-hashing a constant string; both swallow any failure and return 0
 * or an empty string.
 */
using System;

namespace Validation.Helper_Classes
{
	class cBusinfoHash
	{
		string companyname;
		string locationid;
		string storenum;
		string activationcode;
		string fullcontents;
		string maxstores;
		string maxwarehouses;
		/// <summary>
		/// The constructor leaves this null, and the RemoteBaseUrl getter falls back to a default
		/// address whenever it is null or empty.
		/// </summary>
		string remotebaseurl;
		string companycode;

		public cBusinfoHash()
		{
			companycode = "";
			companyname = "";
			locationid = "";
			storenum = "";
			activationcode = "";
			maxstores = "";
			maxwarehouses = "";
			fullcontents = "";
		}
		public string CompanyCode
		{
			get{return companycode;}
			set{ companycode = value;}
		}
		public string CompanyName
		{
			get{return companyname;}
			set{ companyname = value;}
		}
		public string LocationId
		{
			get{return locationid;}
			set{ locationid = value;}
		}
		public string StoreNum
		{
			get{return storenum;}
			set{ storenum = value;}
		}
		
		public string ActivationCode
		{
			get{return activationcode;}
			set{ activationcode = value;}
		}

		public string MaxStores
		{
			get{return maxstores;}
			set{ maxstores = value;}
		}
		public string MaxWarehouses
		{
			get{return maxwarehouses;}
			set{ maxwarehouses = value;}
		}
		
		public string FullContents
		{
			get{return fullcontents;}
			set{ fullcontents = value;}
		}
		public string RemoteBaseUrl
		{
			get
			{
				string returnstr = "";
				try
				{
					if (remotebaseurl != null && remotebaseurl != "")
						returnstr = remotebaseurl;
					else
						returnstr = "http://bos.pos-vendor.example";
				}
				catch
				{
				}
				return returnstr;
			}

			set{ remotebaseurl = value;}
		}

		public Int64 CompanyCodeDecrypt
		{
			get
			{
				Int64 returnint = 0;
				try
				{
					// Convert.ToInt32 accepts surrounding whitespace, so a code padded to 40
					// characters still parses; a value outside Int32 range throws and yields 0.
					returnint = Convert.ToInt32(IdeaBlade.Util.CryptoFns.SimpleDESDecrypt(companycode, IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("BUSINFO_KEY_PLACEHOLDER")));
				}
				catch
				{
				}
				return returnint;
			}
		}
		public string LocationIdDecrypt
		{
			get
			{
				string returnstr = "";
				try
				{
					returnstr = Convert.ToString(IdeaBlade.Util.CryptoFns.SimpleDESDecrypt(locationid, IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("BUSINFO_KEY_PLACEHOLDER")));
				}
				catch
				{
				}
				return returnstr;
			}
		}
	}
}
