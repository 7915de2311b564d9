namespace EMDB
{
    /// <summary>
    /// Marks that a library entry was changed by one of the windows.
    /// </summary>
    public class LibraryExistenceCheck
    {
        private bool _changesOccurence;

        public bool ChangesOccurence
        {
            get { return _changesOccurence; }
            set { _changesOccurence = value; }
        }
    }
}
