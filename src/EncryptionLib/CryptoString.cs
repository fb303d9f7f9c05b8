using System;
using System.IO;
using System.Text;

using System.Security;
using System.Security.Cryptography;

namespace EncryptionLib {

	public sealed class CryptoString {

    private static byte[] savedKey;
    private static byte[] savedIV;

    // Make sure that CryptoGraphy can never be created
    private CryptoString() {
    } // End of CryptoString


    public static byte[] Key {
      get {
        return savedKey;
      }
      set {
        savedKey=value;
      }
    } // End of Key


    public static byte[] IV {
      get {
        return savedIV;
      }
      set {
        savedIV=value;
      }
    } // End of IV


    // Génération clé secrète
		static private void RdGenerateSecretKey(RijndaelManaged rdProvider) {
		  if(savedKey==null) {
		    rdProvider.KeySize=256;
        rdProvider.GenerateKey();
        savedKey=rdProvider.Key;
		  }
		}


    // Génération d'une valeur d'initialisation secrète
    static private void RdGenerateSecretInitVector(RijndaelManaged rdProvider) {
      if(savedIV==null) {
        rdProvider.GenerateIV();
        savedIV=rdProvider.IV;
      }
    } // End RdGenerateSecretInitVector


    /// <summary>
    /// Cette fonction transforme une chaîne de téxte selon le chiffrement RIJNDAEL
    /// </summary>
    /// <returns>Chaîne de téxte chiffrée</returns>
    /// <param name="originalStr">Chaîne de téxte d'origine</param>
		static public string Encrypt(string originalStr) {

			// Encode la chaîne de téxte d'origine
			byte[] srcBytes=ASCIIEncoding.ASCII.GetBytes(originalStr);

			// Tableau pour les données cryptées
      byte[] dstBytes=new byte[0];

			// Le flux qui va recevoir les données cryptées/décryptées
      using (MemoryStream msEncodedText=new MemoryStream(srcBytes.Length))  {

        // Instancie RijndaelManaged
        using (RijndaelManaged rdProvider=new RijndaelManaged()) {

          // Appel méthode spécifique pour génération clé et vecteur secrets
          RdGenerateSecretKey(rdProvider);
          RdGenerateSecretInitVector(rdProvider);

          if (savedKey==null || savedIV==null) {
            throw new NullReferenceException("savedKey and savedIV must be non-null.");
          }

          // Le flux de données cryptage
          using (ICryptoTransform icTransform=rdProvider.CreateEncryptor((byte[])savedKey.Clone(), (byte[])savedIV.Clone()))  {

            // Instancie CryptoStream
            using (CryptoStream csEncoded=new CryptoStream(msEncodedText, icTransform, CryptoStreamMode.Write)) {

              // Ecriture
              csEncoded.Write(srcBytes, 0, srcBytes.Length);

              // Vide le tampon
              csEncoded.FlushFinalBlock();

              // Ecriture dans le tableau de byte
              dstBytes=msEncodedText.ToArray();
            }
          }
        }
      }

      // Résultat
			return Convert.ToBase64String(dstBytes);

		} // End of Encrypt


    /// <summary>
    /// Cette fonction transforme une chaîne de téxte selon le chiffrement RIJNDAEL
    /// </summary>
    /// <returns>Chaîne de téxte décryptée</returns>
    /// <param name="encryptedStr">Chaîne de téxte cryptée</param>
		static public string Uncrypt(string encryptedStr) {

			// Encode ou Décode la chaîne de téxte donnée par Encrypt()
			byte[] srcBytes=Convert.FromBase64String(encryptedStr);

			// Tableau pour les données décodées
      byte[] dstBytes=new byte[srcBytes.Length];

      // Instancie RijndaelManaged
      using (RijndaelManaged rdProvider=new RijndaelManaged()) {

        // Le flux de données pour le décryptage
				using (MemoryStream msDecoded=new MemoryStream(srcBytes)) {

          // Vérification de la clé et du vecteur secrets
          if (savedKey==null || savedIV==null) {
            throw new System.NullReferenceException("savedKey and savedIV must be non-null.");
          }

					// Le flux de données pour le décryptage
          using (ICryptoTransform icTransform=rdProvider.CreateDecryptor((byte[])savedKey.Clone(), (byte[])savedIV.Clone())) {

            // Instancie CryptoStream
						using (CryptoStream csDecoded=new CryptoStream(msDecoded, icTransform, CryptoStreamMode.Read)) {

              // Lecture
							csDecoded.Read(dstBytes, 0, dstBytes.Length);
						}
					}
				}
			}

			// Résultat
			return ASCIIEncoding.ASCII.GetString(dstBytes);

		} // End Uncrypt


		/// <summary>
    /// Cryptage d'un mot de passe
    /// </summary>
    /// <param name="AStr">Mot de passe en claire</param>
    /// <returns>Mot de passe crypté</returns>
    static public string EnCrypt(string AStr) {

		  string VStr=string.Empty;

			for(int i=0;i<=AStr.Length-1;i++) {
				VStr=VStr + Convert.ToChar(Convert.ToInt32(AStr[i])+333).ToString();
			}

			return VStr;
		} // End EnCrypt


    /// <summary>
    /// Décryptage d'un mot de passe
    /// </summary>
    /// <param name="AStr">Mot de passe crypté à décrypter</param>
    /// <returns>Mot de passe décrypté</returns>
    static public string UnCrypt(string AStr) {

			string VStr=string.Empty;

			try {
				for(int i=0;i<=AStr.Length-1;i++) {
					try {
						char VCar=AStr[i];
						int VVal=(Convert.ToInt32(VCar)-333);
						if(VVal>0) VStr=VStr + Convert.ToChar(VVal).ToString(); else VStr=VStr + " ";
					}
					catch(Exception) {}
				}
			}
			catch(Exception) {}

			return VStr;

		} // End UnCrypt


	} // End of class

} // End namespace
