
/*
 * Plain holder of a company's code, name, store and warehouse limits and activation code. The
 * constructor sets strings to empty and numbers to zero, so no property is null until a caller
 * sets one.
 */
namespace Model
{
	public class CompanyInfo
	{
		long companycode;
		string companyname;
		int maxstores;
		int maxwarehouses;
		string activatecode;

		public CompanyInfo()
		{
			companycode = 0;
			companyname = "";
			maxstores = 0;
			maxwarehouses = 0;
			activatecode = "";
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
		public string ActivateCode
		{
			get{return activatecode;}
			set{ activatecode = value;}
		}
	}
}
