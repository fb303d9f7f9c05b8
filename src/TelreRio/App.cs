using System;
using System.Windows.Forms;

namespace TelreRio
{
  /// <summary>
  /// Pour savoir quelle application à été installée.
  /// </summary>
  public class App
  {
    /// <summary>
    /// Pour savoir quel type de version est installée.
    /// </summary>
    public static Types Type = Types.Manager;

    /// <summary>
    /// Pour savoir quel produit est installé.
    /// </summary>
    public static Products Product = Products.Basic;
    /// <summary>
    /// Edition installed; the default is Manager.
    /// </summary>
    public enum Types
    {
      /// <summary>
      /// Valeur NULLE
      /// </summary>
      None,
      /// <summary>
      /// Version "TelreRio Manager".
      /// </summary>
      Manager,
      /// <summary>
      /// Version "TelreRio Inventory".
      /// </summary>
      Inventory
    }

    /// <summary>
    /// Product level installed; the default is Basic, and None is the empty value.
    /// </summary>
    public enum Products
    {
      None,
      Basic,
      Professional
    }
  }
}
