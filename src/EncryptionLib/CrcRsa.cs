using System;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

using System.Security.Cryptography;


namespace EncryptionLib
{
  public class CRC
  {
    public static int Version = 1;

    /// <summary>
    /// Converti la CRC du fichier dans la version en cours.
    /// </summary>
    public static int GetVersion(String _Value)
    {
      int Value = 1;
      try
      {
        // Any value that cannot be decrypted or parsed falls back to version 1.
        Value = Convert.ToInt32(CryptoString.UnCrypt(_Value));
      }
      catch (Exception)
      {
      }
      return Value;
    } //GetVersion

    public static String SetVersion(int _Value)
    {
      String Value = "";
      try
      {
      // On failure an empty string is returned, which GetVersion reads back as version 1.
      Value = CryptoString.EnCrypt(_Value.ToString());
      }
      catch (Exception)
      {
      }
      return Value;
    } //SetVersion

  } // End CRC

  public class RSA
  {
    /// <summary>	Cryptage d'une chaine avec une clé RSA
    /// </summary>
    public static string Encryption(string strText)
    {
      String key = @"<RSAKeyValue>RSA_PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>";
      byte[] encryptedData;
      byte[] dataToEncrypt = System.Text.Encoding.UTF8.GetBytes(strText ?? "");

      using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(1024))
      {
        try
        {
          RSA.FromXmlString(key.ToString());
          // Encrypts with OAEP padding. At 1024 bits that allows about 86 bytes of UTF-8 input,
          // and longer text throws.
          encryptedData = RSA.Encrypt(dataToEncrypt, true);
          String base64Encrypted = Convert.ToBase64String(encryptedData);
          return base64Encrypted;

        }
        finally
        {
          // Stops the imported key from staying stored in the machine key container.
          RSA.PersistKeyInCsp = false;
        }
      }
    }

    /// <summary>	Décrytption d'une chaine avec une clé RSA
    /// </summary>
    public static string Decryption(string strText)
    {
      // Only a modulus and exponent are present here, so this key can encrypt and verify but not
      // decrypt.
      String key = @"<RSAKeyValue><Modulus>21wEnTU+mcD2w0Lfo1Gv4rtcSWsQJQTNa6gio05AOkV/Er9w3Y13Ddo5wGtjJ19402S71HUeN0vbKILLJdRSES5MHSdJPSVrOqdrll/vLXxDxWs/U0UT1c8u6k/Ogx9hTtZxYwoeYqdhDblof3E75d9n2F0Zvf6iTb4cI7j6fMs=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
      byte[] plainbytes;
      byte[] dataToDecrypt;

      dataToDecrypt = System.Text.Encoding.UTF8.GetBytes(strText);

      using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(1024))
      {

        try
        {
          var line = strText;
          RSA.FromXmlString(key);
          // The input must be Base64 produced by Encryption. Anything else throws FormatException
          // to the caller.
          var base64Encrypted = Convert.FromBase64String(line);
          plainbytes = RSA.Decrypt(base64Encrypted, true);
          String aa = System.Text.Encoding.UTF8.GetString(plainbytes);
          return aa.ToString();
        }

        finally
        {
          RSA.PersistKeyInCsp = false;
        }

      }
    }

    public static string SignString(string strText)
    {
      try
      {
        String key = @"<RSAKeyValue>RSA_PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>";
        byte[] plaintext = System.Text.Encoding.Unicode.GetBytes(strText);

        // Create our SHA1 hash object.
        SHA1Managed sha1 = new SHA1Managed();
        // Create a hash from our plaintext.
        byte[] hash = sha1.ComputeHash(plaintext);

        // Create our signing key and import the key. (doesn't need to be the same keypair that created the public key)
        RSACryptoServiceProvider signingKey = new RSACryptoServiceProvider();
        signingKey.FromXmlString(key);
        // Create a signature for the hash.
        byte[] signature = signingKey.SignData(hash, "SHA256");
        // return a base64 string of our signature.
        String Signature = Convert.ToBase64String(signature);
        return Signature;

      }
      catch (CryptographicException e)
      {
        MessageBox.Show(e.ToString());
        return null;
      }
    }

    /// <summary>	Vérification signature
    /// </summary>
    public static bool CheckSign(string _Sign, string _Data)
    {
      bool Result = false;

      //Create a byte [] for the data that we will verify.
      byte[] Data = System.Text.Encoding.Unicode.GetBytes(_Data);
      //Create a byte [] for our passed in signature.
      byte[] Sign = System.Text.Encoding.Unicode.GetBytes(_Sign);
      String key = @"<RSAKeyValue><Modulus>21wEnTU+mcD2w0Lfo1Gv4rtcSWsQJQTNa6gio05AOkV/Er9w3Y13Ddo5wGtjJ19402S71HUeN0vbKILLJdRSES5MHSdJPSVrOqdrll/vLXxDxWs/U0UT1c8u6k/Ogx9hTtZxYwoeYqdhDblof3E75d9n2F0Zvf6iTb4cI7j6fMs=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

      //Create our signing key and import the key. (doesn't need to be the same keypair that created the public key)
      RSACryptoServiceProvider SignKey = new RSACryptoServiceProvider();
      SignKey.FromXmlString(key);

      //Check the values.
      if (SignKey.VerifyHash(Data, "SHA256", Sign))
      {
        //Annonce que vérification est ok
        Result = true;
      }
      else
      {
        //Annonce que vérification est nok
        Result = false;
      }

      return Result;
    }

    /// <summary>
    /// Data signing using RSA encryption method
    /// Remarks: Private Key is used to sign, so that Block-1 padding will be used
    /// </summary>
    static public string SignData(string _Data, string _PrivateKey)
    {
      byte[] signedBytes;
      using (var rsa = new RSACryptoServiceProvider())
      {
        var encoder = new UTF8Encoding();
        byte[] originalData = encoder.GetBytes(_Data);
        try
        {
          rsa.FromXmlString(_PrivateKey);
          // SHA-256 with PKCS#1 v1.5 padding over the UTF-8 bytes. Base64 is returned, or null if
          // the key fails to import.
          signedBytes = rsa.SignData(originalData, CryptoConfig.MapNameToOID("SHA256"));
        }
        catch (CryptographicException e)
        {
          Console.WriteLine(e.Message);
          return null;
        }
        finally
        {
          rsa.PersistKeyInCsp = false;
        }
      }
      return Convert.ToBase64String(signedBytes);
    }

    /// <summary>
    /// Verify signed data using RSA encryption method
    /// Remarks: Public Key is used to verify a signature, so that Block-1 padding will be used
    /// </summary>
    static public bool CheckData(string _Data, string _SignedData, string _PublicKey)
    {
      bool success = false;
      try
      {
        using (var rsa = new RSACryptoServiceProvider())
        {
          var encoder = new UTF8Encoding();
          byte[] originalData = encoder.GetBytes(_Data);
          // Bad Base64 throws here and is caught by the outer handler, giving false.
          byte[] signedBytes = Convert.FromBase64String(_SignedData);
          try
          {
            //importing public key
            rsa.FromXmlString(_PublicKey);
            SHA256Managed Hash = new SHA256Managed();
            byte[] hashedData = Hash.ComputeHash(signedBytes);

            // Must use the same UTF-8 encoding and SHA-256 as SignData, or valid signatures fail
            // to verify.
            success = rsa.VerifyData(originalData,  CryptoConfig.MapNameToOID("SHA256"), signedBytes);
          }
          catch (CryptographicException e)
          {
            Console.WriteLine(e.Message);
          }
          finally
          {
            rsa.PersistKeyInCsp = false;
          }
        }
      }
      catch (Exception)
      {
      }

      return success;
    }

    public static string Signature(string _sDataToSign)
    {
      try
      {
        string SCPub = "<RSAKeyValue><Modulus>21wEnTU+mcD2w0Lfo1Gv4rtcSWsQJQTNa6gio05AOkV/Er9w3Y13Ddo5wGtjJ19402S71HUeN0vbKILLJdRSES5MHSdJPSVrOqdrll/vLXxDxWs/U0UT1c8u6k/Ogx9hTtZxYwoeYqdhDblof3E75d9n2F0Zvf6iTb4cI7j6fMs=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        String key = @"<RSAKeyValue>RSA_PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>";

        RSACryptoServiceProvider rsaProvider1 = new RSACryptoServiceProvider();
        rsaProvider1.FromXmlString(key);
        RSAPKCS1SignatureFormatter rsaFormatter1 = new RSAPKCS1SignatureFormatter(rsaProvider1);

        // The formatter is declared as SHA256, matching the hash given to it.
        rsaFormatter1.SetHashAlgorithm("SHA256");
        SHA256CryptoServiceProvider sha = new SHA256CryptoServiceProvider();

        byte[] FileByte = Encoding.ASCII.GetBytes(_sDataToSign);
        byte[] HashValue = sha.ComputeHash(FileByte);

        byte[] signedValue = rsaFormatter1.CreateSignature(HashValue);

        String Signature = Convert.ToBase64String(signedValue);
        return Signature;
      }
      catch (CryptographicException e)
      {
        MessageBox.Show(e.ToString());
        return null;
      }
    }
  }
}
