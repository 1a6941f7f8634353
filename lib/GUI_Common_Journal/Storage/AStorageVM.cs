/*
 * Wraps a storage model for lists and exposes its Name; derived classes only pass a concrete
 * storage to the constructor. The constructor and SetValues both go through the Model setter, so
 * Name is announced again whenever the model changes.
 */
using Common_Journal.Storage.General;
using GUI_Common_Journal.Common;

namespace GUI_Common_Journal.Storage
{
    /// <summary>
    /// A storage (drive or folder) journal data can be read from, as the lists show it.
    /// </summary>
    public abstract class AStorageVM : ABaseVM, IConvertableViewModel<AStorage>
    {
        #region Fields
        private AStorage mModel;
        #endregion

        #region Con-Decon-structur
        protected AStorageVM(AStorage pModel)
        {
            SetValues(pModel);
        }
        #endregion

        #region Properties
        public AStorage Model
        {
            get { return mModel; }
            set
            {
                mModel = value;
                ThrowPropertyChangedEvent("Model");
                // Name has no setter of its own because it is read from Model, so its change is
                // announced here.
                ThrowPropertyChangedEvent("Name");
            }
        }

        public string Name
        {
            // A null model gives a null name, which ToString passes on as well.
            get { return Model == null ? null : Model.Name; }
        }
        #endregion

        #region Methods
        public void SetValues(AStorage pModel)
        {
            Model = pModel;
        }

        public AStorage ToDataTransferObject()
        {
            return Model;
        }

        public override string ToString()
        {
            return Name;
        }
        #endregion
    }
}
