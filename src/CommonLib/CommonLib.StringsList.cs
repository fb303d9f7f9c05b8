using System.Collections.Generic;
using System.Collections.Specialized;
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace CommonLib
{
    /// <summary>
    /// Description résumée de Lines.
    /// </summary>
    public class StringsList : IDisposable
    {
        /// <summary>
        /// Définit ou retourne la liste des lignes de texte.
        /// </summary>
        public StringCollection Lines = new StringCollection();
        private bool m_Disposed = false;

        /// <summary>
        /// Créé une nouvelle instance de StringsList.
        /// </summary>
        public StringsList() {

        }

        /// <summary>
        /// Créé une nouvelle instance de StringsList depuis un fichier.
        /// </summary>
        public StringsList(string AFileName)
        {
            this.LoadFromFile(AFileName);
        }

        /// <summary>
        /// Retourne la liste des lignes de texte sous formes de chaine de caractères.
        /// </summary>
        public override string ToString()
        {
            string Result = "";
            if (Lines.Count > 0)
            {
                var arrayResult = new string[Lines.Count];
                Lines.CopyTo(arrayResult, 0);
                Result = string.Join("\r\n", arrayResult);
            }
            return Result;
        }

        /// <summary>
        /// Charge les lignes depuis un texte contenu dans une chaine de caractères.
        /// </summary>
        public void FromString(string AString)
        {
            // Replaces any previous content; every line is trimmed, so surrounding spaces in names
            // and values are lost.
            Lines.Clear();
            string[] tmpList = Strings.ToArray(AString);
            foreach( string tmpStr in tmpList)
            {
                Lines.Add(tmpStr.Trim());
            }
        }

		/// <summary>
		/// Retourne la liste des lignes de texte dans un tableau de chaine de caractères.
		/// </summary>
		public string[] ToArray()
		{
			string[] Result = new string[Lines.Count];
			Lines.CopyTo(Result,0);

			return Result;
		}
		/// <summary>
		/// Retourne les noms de la liste sous forme de tableau.
		/// </summary>
		public string[] NamesToArray()
		{
			string[] Result = new string[Lines.Count];
			Lines.CopyTo(Result,0);
			for (int i = 0; i < Result.Length; i++)
			{
				// A '*' in the name marks a tagged line and is removed from the name; lines
				// without '=' are returned whole.
				if(Result[i].IndexOf("=") > -1) 	Result[i] = Result[i].Substring(0,Result[i].IndexOf("=")).Replace("*","");
			}

			return Result;
		}
		/// <summary>
		/// Retourne les noms marqués de la liste sous forme de tableau.
		/// </summary>
		public string[] NamesTagedToArray()
		{
			int Count;
			int TagedCount=0;

			// This count includes lines with '*' but no '=', so trailing slots of the result stay
			// null for such lines.
			for (Count = 0; Count <= Lines.Count - 1; Count++)
				if(Lines[Count].IndexOf("*") > -1) TagedCount +=1;
			string[] Result = new string[TagedCount];
			if(TagedCount>0)
			{
				int CountTaged = 0;
				for (Count = 0; Count <= Lines.Count - 1 ; Count++)
				{
					if(Lines[Count].IndexOf("=") > -1 && Lines[Count].IndexOf("*") > -1)
					{
						Result.SetValue(Lines[Count].Substring(0,Lines[Count].IndexOf("=")).Replace("*",""),CountTaged);
						CountTaged +=1;
					}
				}
			}

			return Result;
		}

		/// <summary>
		/// Converti les valeurs contenues dans la liste en tableau.
		/// </summary>
		public string[] ValuesToArray()
		{
			string[] Result = new string[Lines.Count];
			Lines.CopyTo(Result,0);
			for (int i = 0; i < Result.Length; i++)
			{
				// Uses "> 0", so a line that starts with '=' is returned whole rather than as an
				// empty value.
				if(Result[i].IndexOf("=") > 0) 
				{
					// For "a*=b=c" this gives "b=c": everything after the first '=' is the value.
					int tmpBeg = Result[i].IndexOf("=")+1;
					Result[i] = Result[i].Substring(tmpBeg,Result[i].Length-tmpBeg);
				}
			}

			return Result;
		}

		/// <summary>
		/// Retourne l'index d'une chaine de caractères.
		/// </summary>
		public int Find(string _Str)
		{
			int Result = -1;
			if(Lines.Count>0)
			{
				for (int Count = 0; Count < Lines.Count; Count+=1)
				{
					if(Lines[Count] == _Str)
					{
						Result = Count;
						break;
					}
				}
			}
			
			return Result;
		}

		/// <summary>
		/// Retourne un paramètre de type @Name=Value.
		/// </summary>
		public string GetValue( string AName )
		{
			string Result = string.Empty;
			if(Lines.Count>0)
			{
				for (int Count = 0; Count < Lines.Count; Count+=1)
				{
					// A line starting with '=' has no name and is skipped; the first matching line
					// wins.
					if( Lines[Count].IndexOf("=") > 0 )
					{
						if(Lines[Count].Substring(0,Lines[Count].IndexOf("=")).Replace("*","") == AName)
						{
							int tmpBeg = Lines[Count].IndexOf("=")+1;
							Result = Lines[Count].Substring(tmpBeg,Lines[Count].Length-tmpBeg);
							break;
						}
					}
				}
			}
			
			return Result;
		}

		/// <summary>
		/// Retourne le nom associé à une valeur.
		/// </summary>
		public string GetName( string AValue )
		{
			string Result = string.Empty;
			if(Lines.Count>0)
			{
				for (int Count = 0; Count < Lines.Count; Count+=1)
				{
					if( Lines[Count].IndexOf("=") > 0 )
					{
						// Only the text between the first and second '=' is compared, with '*'
						// removed, so "n=a=b" never matches "a=b".
						if(Lines[Count].Split(new char[] { '='})[1].Replace("*","") == AValue)
						{
							Result = Lines[Count].Split(new char[] { '='})[0].Replace("*","");
							break;
						}
					}
				}
			}

			return Result;
		}
		/// <summary>
		/// No bounds or '=' check: a line without '=' is returned whole, and a bad index throws.
		/// </summary>
		public string GetValue( int _Index)
		{
			string Result = string.Empty;
					int tmpBeg = Lines[_Index].IndexOf("=")+1;
					Result = Lines[_Index].Substring(tmpBeg,Lines[_Index].Length-tmpBeg);
			
			return Result;
		}

		public string GetName( int _Index)
		{
			string Result = string.Empty;
			Result = Lines[_Index].Split(new char[] { '='})[0].Replace("*","");

			return Result;
		}

		/// <summary>
		/// Charge la liste des lignes depuis un fichier.
		/// </summary>
		public void LoadFromFile( string AFileName)
		{
			// A missing file is silently ignored; lines are appended to the existing content, not
			// replacing it.
			if (File.Exists(AFileName))
			{
				using (var sr = new StreamReader(AFileName))
				{
					String line;
					while ((line = sr.ReadLine()) != null)
					{
						Lines.Add(line);
					}
				}
			}
		}
        public void LoadFromFile(string AFileName, Encoding AEncoding)
        {
            if (File.Exists(AFileName))
            {
                using (var sr = new StreamReader(AFileName, AEncoding))
                {
                    String line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        Lines.Add(line);
                    }
                }
            }

        }
        /// <summary>
        /// Sauvegarde les lignes de la liste dans un fichier.
        /// </summary>
        public void SaveToFile( string AFileName)
		{

			// false overwrites any existing file.
			using (var sw = new StreamWriter(AFileName, false))
			{
				for (int Count = 0; Count <= Lines.Count - 1; Count++)
				{
					sw.WriteLine( Lines[Count] );
				} 
			}
		}
		public void SaveToFile( string AFileName , Encoding AEncoding)
		{

            using (var sw = new StreamWriter(AFileName, false, AEncoding))
            {
                for (int Count = 0; Count <= Lines.Count - 1; Count++)
				{
					sw.WriteLine( Lines[Count] );
				} 
			}
		}

		/// <summary>
		/// Tri la liste des lignes par ordre alphabétique. 
		/// </summary>
		/// <example>
		/// myList.Sort();
		/// </example>
		public void Sort()
		{
			// Sorts a copy and writes it back in place, because StringCollection has no sort of
			// its own.
			List<string> List = new List<string>();
			for (int Count = 0 ; Count < Lines.Count; Count++) List.Add(Lines[Count]);
			List.Sort();
			for (int Count = 0 ; Count < List.Count; Count++)
			{
				Lines[Count] = List[Count];
			}

		}

		~StringsList()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
		}
		/// <summary>
		/// No unmanaged resources are held; this only records disposal and stops the finalizer.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (!m_Disposed) {
				if (disposing) {
					GC.SuppressFinalize(this);
				}
				m_Disposed = true;
			}
		}
	}
}
