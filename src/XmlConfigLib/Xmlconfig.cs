using System;
using System.IO;
using System.Xml;

namespace XmlConfigLib
{
    /// <summary>
    /// Réglages gardés dans un fichier XML ; une clé "A/B/C" est le chemin des éléments sous la racine.
    /// </summary>
    public class Xmlconfig : IDisposable
    {
        private XmlDocument Doc = new XmlDocument();
        private string FileName = "";

        /// <summary>
        /// Supprime à l'enregistrement les éléments sans texte ni enfant.
        /// </summary>
        public bool CleanUpOnSave = false;
        /// <summary>
        /// Enregistre le fichier chargé lors de Dispose.
        /// </summary>
        public bool CommitOnUnload = false;

        public Xmlconfig()
        {
            Doc.AppendChild(Doc.CreateElement("Settings"));
        }

        public ConfigSetting Settings
        {
            get { return new ConfigSetting(Doc.DocumentElement); }
        }

        /// <summary>
        /// Un fichier absent donne des réglages vides ; il est créé si aCreate est vrai.
        /// </summary>
        public bool LoadXmlFromFile(string aFileName, bool aCreate)
        {
            bool lReturn = false;
            FileName = aFileName;
            if (File.Exists(aFileName))
            {
                Doc.Load(aFileName);
                lReturn = true;
            }
            else if (aCreate)
            {
                Save(aFileName);
                lReturn = true;
            }
            return lReturn;
        }

        public void Save(string aFileName)
        {
            if (CleanUpOnSave) CleanUp(Doc.DocumentElement);
            Doc.Save(aFileName);
        }

        private static void CleanUp(XmlNode aNode)
        {
            for (int i = aNode.ChildNodes.Count - 1; i >= 0; i--)
            {
                XmlNode lChild = aNode.ChildNodes[i];
                if (lChild.NodeType != XmlNodeType.Element) continue;
                CleanUp(lChild);
                if (!lChild.HasChildNodes) aNode.RemoveChild(lChild);
            }
        }

        public void Dispose()
        {
            if (CommitOnUnload && FileName != "") Save(FileName);
        }
    }

    /// <summary>
    /// Un élément de réglage ; les éléments manquants sont créés à la lecture.
    /// </summary>
    public class ConfigSetting
    {
        private XmlElement Node;

        public ConfigSetting(XmlElement aNode)
        {
            Node = aNode;
        }

        public ConfigSetting this[string aPath]
        {
            get
            {
                XmlElement lNode = Node;
                foreach (string lName in aPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string lXmlName = XmlConvert.EncodeLocalName(lName);
                    XmlElement lChild = lNode[lXmlName];
                    if (lChild == null) lChild = (XmlElement)lNode.AppendChild(Node.OwnerDocument.CreateElement(lXmlName));
                    lNode = lChild;
                }
                return new ConfigSetting(lNode);
            }
        }

        public string Value
        {
            get { return Node.InnerText; }
            set { Node.InnerText = value; }
        }

        public int intValue
        {
            get { int lValue = 0; int.TryParse(Node.InnerText, out lValue); return lValue; }
            set { Node.InnerText = value.ToString(); }
        }

        public bool boolValue
        {
            get { bool lValue = false; bool.TryParse(Node.InnerText, out lValue); return lValue; }
            set { Node.InnerText = value.ToString(); }
        }
    }
}
