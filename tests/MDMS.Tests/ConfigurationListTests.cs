using System;
using MDMS_Common.DTO.Configuration;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;
using Xunit;

namespace MDMS.Tests
{
    /// <summary>
    /// The stored configurations of a register as the configurator's load (ConfigurationManagerVM)
    /// hands them to CashregisterConfigurationListVM.
    /// </summary>
    public class ConfigurationListTests
    {
        [Fact]
        public void LoadedConfigurationsOpenWithTheNewestSelected()
        {
            CashregisterConfigurationList stored = new CashregisterConfigurationList
            {
                new CashregisterConfiguration { CreationDate = new DateTime(2024, 1, 10) },
                new CashregisterConfiguration { CreationDate = new DateTime(2024, 3, 5) },
                new CashregisterConfiguration { CreationDate = new DateTime(2024, 2, 20) }
            };

            CashregisterConfigurationListVM configs = new CashregisterConfigurationListVM(null, null);
            configs.SetValues(stored);

            Assert.Equal(3, configs.Items.Count);
            Assert.Same(stored[1], configs.SelectedItem.Model);
        }
    }
}
