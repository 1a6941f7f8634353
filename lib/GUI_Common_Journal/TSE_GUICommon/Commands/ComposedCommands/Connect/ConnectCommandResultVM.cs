/*
 * Holds a connection result as a view model. The Model property itself raises no change notice;
 * only SetValues, which the constructor calls, tells bound views that the value changed.
 */
using CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect;
using GUI_Common_Journal.Common;

namespace TSE_GUICommon.Commands.ComposedCommands.Connect
{
    /// <summary>
    /// The outcome of a connection attempt to a TSE.
    /// </summary>
    public class ConnectCommandResultVM : ABaseVM, IConvertableViewModel<ConnectCommandResult>
    {
        public ConnectCommandResultVM(ConnectCommandResult pModel)
        {
            SetValues(pModel);
        }

        /// <summary>
        /// Assigning this property directly bypasses ThrowPropertyChangedEvent, so bound views are
        /// not told of the change.
        /// </summary>
        public ConnectCommandResult Model { get; set; }

        public void SetValues(ConnectCommandResult pModel)
        {
            Model = pModel;
            ThrowPropertyChangedEvent("Model");
        }

        public ConnectCommandResult ToDataTransferObject()
        {
            return Model;
        }
    }
}
