// Stand-in for IdeaBlade.Util.CryptoFns (IdeaBlade is served by no registry), written from its callers
// in Validation on System.Security.Cryptography: MD5 of UTF-16 text as hex, and DES keyed by any string.
using System;
using System.Security.Cryptography;
using System.Text;

namespace IdeaBlade.Util
{
	public static class CryptoFns
	{
		public static string MD5HashUTF16ToString(string text)
		{
			return BitConverter.ToString(Hash(text)).Replace("-", "");
		}

		// The key string's MD5 gives the DES key (first 8 bytes) and IV (last 8); Base64 keeps a value on one line.
		public static string SimpleDESEncrypt(string text, string key)
		{
			return Convert.ToBase64String(Run(Encoding.Unicode.GetBytes(text), key, true));
		}

		// Throws on text that is not Base64 and, all but always, on text that the key does not open.
		public static string SimpleDESDecrypt(string text, string key)
		{
			return new UnicodeEncoding(false, false, true).GetString(Run(Convert.FromBase64String(text), key, false));
		}

		static byte[] Hash(string text)
		{
			using (MD5 md5 = MD5.Create())
				return md5.ComputeHash(Encoding.Unicode.GetBytes(text));
		}

		static byte[] Run(byte[] data, string key, bool encrypt)
		{
			byte[] hash = Hash(key);
			byte[] deskey = new byte[8];
			byte[] iv = new byte[8];
			Array.Copy(hash, deskey, 8);
			Array.Copy(hash, 8, iv, 0, 8);
			using (DES des = DES.Create())
			using (ICryptoTransform transform = encrypt ? des.CreateEncryptor(deskey, iv) : des.CreateDecryptor(deskey, iv))
				return transform.TransformFinalBlock(data, 0, data.Length);
		}
	}
}
