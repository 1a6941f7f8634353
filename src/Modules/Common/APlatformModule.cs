/*
 * Base for switchable modules that are not tied to a cash register; its only addition to the
 * changeable-module base is tagging itself as a platform module.
 */
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.ViewModel.Components.ModuleSelector;
using System;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.Common
{
    public abstract class APlatformModule
        : AChangeableModule
    {
        protected APlatformModule(MDMS_Common.Enum.SoftwareSwitches.Module pModuleNameAsEnum, 
                                  UserControl pMainView, 
                                  MainVM pOwner) 
        : base(pModuleNameAsEnum, pMainView, pOwner)
        {
            ModuleType = ModuleType.PlatformModules;
        }
    }
}
