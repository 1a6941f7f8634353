/*
 * Base view model for one data loader result. It keeps the result DTO and derives two display
 * texts from it, recomputed on every read.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Dataloader.General;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.General
{
    public abstract class ADataLoaderResultVM
        : ABaseVM
        , IConvertableViewModel<MDMS_Common.DTO.Dataloader.General.ADataloaderResult>
    {
        private string mLastAccessDate;
        private string mUpdateNew;


        protected ADataLoaderResultVM(ADataloaderResult pModel)
        {
            SetValues(pModel);
        }

        /// <summary>
        /// While Model is set, each read recomputes the text, "Aktualisierung" when
        /// DataAlreadyManaged is true and "Neu" otherwise, which overwrites any value given to the
        /// setter. A set value survives only while Model is null.
        /// </summary>
        public string UpdateNew
        {
            get
            {
                if (Model != null)
                {
                    if (Model.DataAlreadyManaged)
                    {
                        mUpdateNew = "Aktualisierung";
                    }
                    else
                    {
                        mUpdateNew = "Neu";
                    }
                }

                return mUpdateNew;
            }

            set
            {
                mUpdateNew = value;
                ThrowPropertyChangedEvent("UpdateNew");
            }
        }

        public string LastAccessDate
        {
            get
            {
                if (Model != null)
                {
                    // Formatted with ToLongDateString, so the text follows the current culture's
                    // long date pattern. As with UpdateNew, a set value is overwritten on the next
                    // read while Model is set.
                    mLastAccessDate = Model.LastAccessDate.ToLongDateString();
                }
                else
                {
                    mLastAccessDate = "'Unknown";
                }

                return mLastAccessDate;
            }
            set
            {
                mLastAccessDate = value;
                ThrowPropertyChangedEvent("LastAccessDate");
            }
        }

        public ADataloaderResult Model { get; set; }

        public void SetValues(ADataloaderResult pModel)
        {
            Model = pModel;
        }

        /// <inheritdoc />
        public ADataloaderResult ToDataTransferObject()
        {
            return Model;
        }
    }
}
