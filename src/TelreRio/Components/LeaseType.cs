namespace TelreRio.Components
{
    /// <summary>
    /// Liste de choix du type (Lease.Type.Item), avec titre.
    /// </summary>
    public class LeaseType : ItemListCtrl
    {
        public LeaseType() : base("Type de bail", typeof(Lease.Type.Item), i => Lease.Type.ToString((Lease.Type.Item)i), false) { }

        public Lease.Type.Item Value
        {
            get { return (Lease.Type.Item)ItemValue; }
            set { ItemValue = (int)value; }
        }
    }
}
