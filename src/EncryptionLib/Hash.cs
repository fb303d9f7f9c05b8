using System;
using System.Security.Cryptography;
using System.Text;

namespace EncryptionLib
{
  //**************************************
  // Classe Hash
  //**************************************
  public class Hash
  {
    public Hash()
    {
    }

    //**************************************
    // Sous-Classe String
    //**************************************
    public class String
    {
      /// <summary>Encode une chaine au format MD5</summary>
      public static string ToMD5(string value)
      {
        // Create an MD5 (alternatives SHA512; SHA256; SHA1) 
        using (MD5 md5 = MD5.Create())
        {
          // Convert the input string to a byte array and compute the hash. 
          byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(value));

          // Create a new Stringbuilder to collect the Bytes 
          // and create a String. 
          StringBuilder sBuilder = new StringBuilder();

          // Loop through each byte of the hashed data  
          // and format each one as a hexadecimal String. 
          for (int i = 0; i < data.Length; i++)
          {
            // "x2" gives two lowercase hex digits per byte, so an MD5 of 16 bytes becomes 32
            // characters.
            sBuilder.Append(data[i].ToString("x2"));
          }
          // Return the hexadecimal String. 
          return sBuilder.ToString();
        }
      }
      /// <summary>Encode une chaine au format (160 Bits) Sha-1</summary>
      public static string ToSHA1(string value)
      {
        // Create a SHA1 
        using (SHA1 md5 = SHA1.Create())
        {
          // Convert the input string to a byte array and compute the hash. 
          byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(value));

          // Create a new Stringbuilder to collect the Bytes 
          // and create a String. 
          StringBuilder sBuilder = new StringBuilder();

          // Loop through each byte of the hashed data  
          // and format each one as a hexadecimal String. 
          for (int i = 0; i < data.Length; i++)
          {
            // A 20-byte SHA-1 hash becomes 40 hex characters.
            sBuilder.Append(data[i].ToString("x2"));
          }
          // Return the hexadecimal String. 
          return sBuilder.ToString();
        }
      }
      /// <summary>Encode une chaine au format (256 Bits) Sha-256</summary>
      public static string ToSHA256(string value)
      {
        // Hashes the UTF-16 bytes, unlike the other two, which use UTF-8. The same text therefore
        // does not give comparable results across these methods.
        byte[] plaintext = System.Text.Encoding.Unicode.GetBytes(value);

        SHA256Managed sha256 = new SHA256Managed();
        byte[] hash = sha256.ComputeHash(plaintext);

        //Convert to Base64 for easier transportation.
        return System.Convert.ToBase64String(hash);

      }
    }
  }
}
