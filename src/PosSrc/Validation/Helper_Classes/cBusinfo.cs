/*
 * Plain holder for a company's business details in typed form: a numeric company code and store
 * and warehouse limits, plus string name, location id, store number and activation code. The
 * constructor sets every string to empty and every number to zero, so no property reads null until
 * a caller assigns null.
 */
namespace Validation.Helper_Classes
{
	class cBusinfo
	{
		string companyname;
		string locationid;
		string storenum;
		string activationcode;
		int maxstores;
		int maxwarehouses;
		long companycode;

		public cBusinfo()
		{
			companycode = 0;
			companyname = "";
			locationid = "";
			storenum = "";
			activationcode = "";
			maxstores = 0;
			maxwarehouses = 0;
		}
		public long CompanyCode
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

		public int MaxStores
		{
			get{return maxstores;}
			set{ maxstores = value;}
		}
		public int MaxWarehouses
		{
			get{return maxwarehouses;}
			set{ maxwarehouses = value;}
		}
	}
}
