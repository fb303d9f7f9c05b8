namespace TelreRio.Components
{
    /// <summary>
    /// Liste de choix du type (Inventory.Type.Item), avec titre.
    /// </summary>
    public class InventoryType : ItemListCtrl
    {
        public InventoryType() : base("Type d'inventaire", typeof(Inventory.Type.Item), i => Inventory.Type.ToString((Inventory.Type.Item)i), false) { }

        public Inventory.Type.Item Value
        {
            get { return (Inventory.Type.Item)ItemValue; }
            set { ItemValue = (int)value; }
        }
    }
}
