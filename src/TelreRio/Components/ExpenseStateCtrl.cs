namespace TelreRio.Components
{
    /// <summary>
    /// Liste de choix de l'état des charges (Types.ExpenseState), avec titre ; "Tout" est proposé par défaut.
    /// </summary>
    public class ExpenseStateCtrl : ItemListCtrl
    {
        public ExpenseStateCtrl() : base("Etat", typeof(Types.ExpenseState), i => Types.ToString((Types.ExpenseState)i), true) { }

        public Types.ExpenseState Value
        {
            get { return (Types.ExpenseState)ItemValue; }
            set { ItemValue = (int)value; }
        }
    }
}
