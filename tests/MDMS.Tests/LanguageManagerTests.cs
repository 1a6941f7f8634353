/*
 * Checks the language lookup: module names and enum captions resolve to German texts, strings that
 * are no keys come back unchanged, and every string property of the localization resource is
 * filled.
 */
using System;
using System.Linq;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.Localization;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using Xunit;
using Lang = MDMS_GUI.LanguageManager.LanguageManager;
using PropertyInfo = System.Reflection.PropertyInfo;
using BindingFlags = System.Reflection.BindingFlags;

namespace MDMS.Tests
{
    public class LanguageManagerTests
    {
        /// <summary>
        /// Has no caption entry, so the lookup falls back to the value's name.
        /// </summary>
        private enum Unlisted
        {
            Something
        }

        [Fact]
        public void EveryModuleNameIsTranslatedAsAModuleLooksItUp()
        {
            foreach (Module module in Enum.GetValues(typeof(Module)))
            {
                // A result equal to the key would mean no text was found for that module.
                Assert.NotEqual(module.ToString(), Lang.GetValueByName(module.ToString()));
            }
            Assert.Equal("Startseite", Lang.GetValueByName(Module.MainScreen.ToString()));
            // MainScreenVM's caption key differs in case only.
            Assert.Equal("Startseite", Lang.GetValueByName("Mainscreen"));
        }

        [Fact]
        public void EnumVMShowsTheEnumCaptionOfEachValue()
        {
            var vm = new EnumVM<Module>();
            Assert.Equal("Journal", vm.Selectable.Single(pItem => pItem.Value == Module.JournalViewer).Text);
            Assert.Equal("Keine", vm.Selectable.Single(pItem => pItem.Value == Module.None).Text);
        }

        [Fact]
        public void TextsThatAreNoKeysComeBackAsGiven()
        {
            Assert.Equal("Stammdaten editieren", Lang.GetValueByName("Stammdaten editieren"));
            // An empty string comes back empty rather than failing.
            Assert.Equal("", Lang.GetValueByName(""));
            Assert.Equal("Something", Lang.GetCaptionFromEnumValue(typeof(Unlisted), Unlisted.Something.ToString()));
        }

        [Fact]
        public void EveryKeyOfTheLocalizationClassHasAText()
        {
            PropertyInfo[] keys = typeof(localization).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(pProperty => pProperty.PropertyType == typeof(string)).ToArray();
            // Guards against the reflection finding only a few properties; each key's name is the
            // failure message, so a missing text names its key.
            Assert.True(keys.Length > 2000);
            Assert.All(keys, pKey => Assert.False(string.IsNullOrEmpty((string)pKey.GetValue(null)), pKey.Name));
        }
    }
}
