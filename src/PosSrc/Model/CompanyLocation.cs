
/*
 * Plain holder of one store location: its own company code, location id and store number, and a
 * CompanyInfo that the constructor creates empty so callers can set its fields directly.
 */
namespace Model
{
	public class CompanyLocation
	{
		long companycode;
		CompanyInfo companyinfo;
		string locationid;
		string storenum;

		public CompanyLocation()
		{
			companycode = 0;
			companyinfo = new CompanyInfo();
			locationid = "";
			storenum = "";
		}
		public long CompanyCode
		{
			get{return companycode;}
			set{ companycode = value;}
		}
		public CompanyInfo CompanyInfo
		{
			get{return companyinfo;}
			set{ companyinfo = value;}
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
	}
}
