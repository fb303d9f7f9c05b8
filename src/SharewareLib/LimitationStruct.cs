namespace SharewareLib {

    /// <summary>
    /// Limitation de la version évaluation : au plus MaxRecord enregistrements dans TableName.
    /// </summary>
    public struct LimitationStruct {
        public int MaxRecord;
        public string TableName;
        public string Text;
    }

}
