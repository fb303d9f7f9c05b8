namespace TelreRio.Components
{
    /// <summary>
    /// Liste de choix du statut de paiement (Payment.State.Type.Item), avec titre.
    /// </summary>
    public class PaymentState : ItemListCtrl
    {
        public PaymentState() : base("Statut du paiement", typeof(Payment.State.Type.Item), i => Payment.State.Type.ToString((Payment.State.Type.Item)i), false) { }

        public Payment.State.Type.Item Value
        {
            get { return (Payment.State.Type.Item)ItemValue; }
            set { ItemValue = (int)value; }
        }
    }
}
