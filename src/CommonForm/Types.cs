/*
 * Nested types that group shared definitions. UpdateLinkedData lists four choices: None,
 * Forbidden, Delete and Release.
 */
namespace CommonForm
{
    public class Types
    {
        public Types() { }
        #region public class ItemsListManager

        public class ItemsListManager
        {
            public ItemsListManager()
            {
            }

            #region public enum UpdateLinkedData

            public enum UpdateLinkedData
            {
                None,
                Forbidden,
                Delete,
                Release,
            }

            #endregion
        }
        #endregion
    }
}
