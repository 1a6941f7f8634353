using System.ComponentModel;

namespace MDMS_Common.DTO.Configuration
{
    /// <summary>
    /// A department group as the older configuration view models edit it; tells when its name
    /// changes.
    /// </summary>
    public class DepartmentGroupDTO : Department.DepartmentGroup, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public new string Name
        {
            get { return base.Name; }
            set
            {
                base.Name = value;
                PropertyChangedEventHandler lHandler = PropertyChanged;
                if (lHandler != null)
                {
                    lHandler(this, new PropertyChangedEventArgs("Name"));
                }
            }
        }
    }
}
