/*
 * Tests that edits made through CashregisterConfigurationVM, and the view models it builds, reach
 * the DTOs it returns. Each test starts from a configuration built by Stored from the model's
 * programming metadata and fills in the parts it needs. It then edits through properties,
 * selections and commands, and reads back either the same DTO objects or the output of
 * ToDataTransferObject. Register supplies a register whose model the container can fall back on,
 * and Bitmap writes header-only BMP files for the logo checks.
 */
using System;
using System.IO;
using System.Linq;
using Common_Journal.General.Enumerals;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.DTO.Configuration.Clerk;
using MDMS_Common.DTO.Configuration.Department;
using MDMS_Common.DTO.Configuration.Plu;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_Core.Service;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Clerk;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Logo;
using Xunit;
using PluDTO = MDMS_Common.DTO.Configuration.Plu.PluDTO;

namespace MDMS.Tests
{
    /// <summary>
    /// A register's programming (articles, departments, clerks, keyboard, logos, pop-up lists)
    /// edited through CashregisterConfigurationVM and the area view models it creates. The article
    /// list (PluListVM), the keyboard (LayoutConfigurationVM, KeyboardKeyVM), a department's colour
    /// and every drop handler hold WPF types, which cannot load here; the stored configurations
    /// used below leave out the parts that would reach them.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// Builds a configuration for a model from its programming metadata, then drops the article
        /// and keyboard parts. Tests that need articles, such as the first one, put a fresh article
        /// configuration back before creating the container.
        /// </summary>
        private static CashregisterConfiguration Stored(ECRModel pModel)
        {
            CashregisterConfiguration configuration = new CashregisterConfiguration();
            configuration.Metadata = ServiceFactory.Instance.ECRConfigurationService.GetProgrammingMetadataByModel(pModel);
            configuration.PLUConfiguration = null;
            configuration.KeyboardLayoutConfiguration = null;
            return configuration;
        }

        /// <summary>
        /// A register of the given model with a fixed serial. The key-limit test relies on this
        /// model being used when the configuration has no metadata.
        /// </summary>
        private static CashRegisterVM Register(ECRModel pModel)
        {
            return new CashRegisterVM(new CashRegister { Serial = "4711", CashregisterModel = new CashregisterModel { ModelName = pModel } });
        }

        [Fact]
        public void ArticleEditReachesItsDtoWithinTheModelsMaximum()
        {
            CashregisterConfiguration configuration = Stored(ECRModel.CashRegister_ECR220);
            configuration.PLUConfiguration = new CashregisterPluConfiguration();
            configuration.PLUConfiguration.Plus.Add(new PluDTO { PluID = 1, Name = "Cola", DepartmentID = 1, Price = 250 });
            // Departments 1 and 2 exist so the article's department selection can move to number
            // 2.
            configuration.DepartmentConfiguration.Departments.Add(new Department { DepartmentID = 1, Name = "Getraenke" });
            configuration.DepartmentConfiguration.Departments.Add(new Department { DepartmentID = 2, Name = "Speisen" });
            // No register is passed, so the article maximum checked at the end comes from the
            // configuration's ECR220 metadata.
            CashregisterConfigurationVM container = new CashregisterConfigurationVM(configuration, null);

            // The article list builds the view model of each article of its page this way.
            PluVM plu = new PluVM(configuration.PLUConfiguration.Plus[0], container.PLUConfiguration);
            plu.Name = "Wasser";
            // Items[1] is the second price level. The 1.5 entered there is stored as 150 in
            // Price2, so the DTO keeps prices in hundredths, while Price keeps its stored 250.
            plu.PriceLevel.Items[1].Price.Value = 1.5m;
            plu.PositiveNegative.SelectValue(PositiveNegative.Negative);
            // Open disables the price levels, and switching back to Preset enables them again.
            // Only the final Preset reaches the DTO.
            plu.OpenPreset.SelectValue(OpenPreset.Open);
            Assert.False(plu.PriceLevel.IsEnabled);
            plu.OpenPreset.SelectValue(OpenPreset.Preset);
            Assert.True(plu.PriceLevel.IsEnabled);
            Assert.False(plu.HaloLaloSelection.IsEnabled);
            // Negative shows on the level price as a flag, while dto.Price below stays 250. The
            // sign is carried by PositiveNegative, not by the amount.
            Assert.True(plu.PriceLevel.Items[0].Price.IsNegative);
            plu.HaloLaloSelection.Halo.SelectValue(Halo.high000);
            plu.DepartmentSelection.SelectDepartmentByID(2);
            plu.PluClass.SelectValue(PluType.Voucher);

            PluDTO dto = plu.ToDataTransferObject();
            // The conversion writes into the article the view model was built from, rather than
            // creating a new object.
            Assert.Same(configuration.PLUConfiguration.Plus[0], dto);
            Assert.Equal("Wasser", dto.Name);
            Assert.Equal(250, dto.Price);
            Assert.Equal(150, dto.Price2);
            Assert.Equal(PositiveNegative.Negative, dto.PositiveNegative);
            Assert.Equal(OpenPreset.Preset, dto.OpenPreset);
            Assert.Equal(Halo.high000, dto.Halo);
            Assert.Equal(2, dto.DepartmentID);
            Assert.Equal(PluType.Voucher, dto.PluType);
            // 3000 is the article maximum the container reads from the ECR220 metadata.
            Assert.Equal(3000, container.PLUConfiguration.GetMaxPluCount());
        }

        [Fact]
        public void NewDepartmentGetsTheNextNumberAfterEveryPageAndTheDefaultName()
        {
            CashregisterConfiguration configuration = Stored(ECRModel.CashRegister_ECR220);
            // Departments 1 to 25 are stored. The first add takes 26 and the second 27, one past
            // the highest number, which the assertion on the last item checks.
            for (int i = 1; i <= 25; i++)
            {
                configuration.DepartmentConfiguration.Departments.Add(new Department { DepartmentID = i, Name = "Wg " + i });
            }
            CashregisterDepartmerntConfigurationVM departments = new CashregisterConfigurationVM(configuration, null).DepartmentConfiguration;

            departments.AddDepartmentCommand.Execute(null);
            departments.AddDepartmentCommand.Execute(null);

            Department added = departments.Departments.Items.Last().Model;
            Assert.Equal(27, added.DepartmentID);
            // The DTO and the view model both carry the default name. The new department starts in
            // group 1 with Hash set to Yes.
            Assert.Equal("Neue Warengruppe", added.Name);
            Assert.Equal("Neue Warengruppe", departments.Departments.Items.Last().Name);
            Assert.Equal(1, added.DepartmentGroupID);
            Assert.Equal(YesNo.Yes, departments.Departments.Items.Last().Hash.GetEnum());
        }

        [Fact]
        public void HaloLaloIsAssignedToTheDepartmentsOfThePage()
        {
            CashregisterConfiguration configuration = Stored(ECRModel.CashRegister_ECR220);
            configuration.DepartmentConfiguration.Departments.Add(new Department { DepartmentID = 1, Name = "Getraenke" });
            configuration.DepartmentConfiguration.Departments.Add(new Department { DepartmentID = 2, Name = "Speisen" });
            CashregisterDepartmerntConfigurationVM departments = new CashregisterConfigurationVM(configuration, null).DepartmentConfiguration;

            // Halo and Lalo are chosen once on the list's shared selection. The command then
            // copies them into each department's own selections.
            departments.Departments.HaloLaloSelection.Halo.SelectValue(Halo.high0000);
            departments.Departments.HaloLaloSelection.Lalo.SelectValue(Halo.high0);
            departments.Departments.AssignHaloLaloCommand.Execute(null);

            // A department's own conversion (and the name recasing, which rebuilds its colour
            // selection) reaches WPF brushes; the limits are checked in its selections.
            Assert.All(departments.Departments.Items, pDepartment => Assert.Equal(Halo.high0000, pDepartment.Halo.GetEnum()));
            Assert.All(departments.Departments.Items, pDepartment => Assert.Equal(Halo.high0, pDepartment.Lalo.GetEnum()));
        }

        [Fact]
        public void DepartmentGroupNamesAndOutputLocationsReachTheDto()
        {
            CashregisterConfiguration configuration = Stored(ECRModel.CashRegister_ECR220);
            configuration.DepartmentConfiguration.DepartmentGroups.Add(new DepartmentGroup { GroupID = 1, Name = "Kueche" });
            CashregisterConfigurationVM container = new CashregisterConfigurationVM(configuration, null);
            var groups = container.DepartmentConfiguration.Groups;

            // Recases every group name, so the stored Kueche comes back as KUECHE.
            groups.NamesToUpperCommand.Execute(null);
            groups.Items[0].OutputLocation.SelectValue(OutputLocation.KitchenPrinterTwo);
            // Each group has two output-location selections, one per enumeration, and each reaches
            // the DTO on its own.
            groups.Items[0].OutputLocation1280.SelectValue(OutputLocation1280.None);

            // Single also checks that the conversion neither drops nor duplicates the one stored
            // group.
            DepartmentGroup group = container.ToDataTransferObject().DepartmentConfiguration.DepartmentGroups.Single();
            Assert.Equal("KUECHE", group.Name);
            Assert.Equal(OutputLocation.KitchenPrinterTwo, group.OutputLocation);
            Assert.Equal(OutputLocation1280.None, group.OutputLocation1280);
        }

        [Fact]
        public void ClerkPinsRightsNamesAndSystemSettingsReachTheDto()
        {
            CashregisterConfiguration configuration = Stored(ECRModel.CashRegister_ECR220);
            configuration.ClerkConfiguration.Clerks.Add(new ClerkDTO { Name = "Anna", Pin = "1" });
            configuration.ClerkConfiguration.Clerks.Add(new ClerkDTO { Name = "Bert", Pin = "2" });
            CashregisterConfigurationVM container = new CashregisterConfigurationVM(configuration, null);
            ECRClerkConfigurationVM clerks = container.ClerkConfiguration;

            // The stored PIN 1 is shown as 0001, padded to the ECR220's four-digit width checked
            // in PinWidthFollowsTheModel.
            Assert.Equal("0001", clerks.Clerks.Items[0].ClerkPin.Pin);
            // Generating all PINs also switches PasswordCompulsory on, which reaches the DTO as
            // SecurityCodeCompulsory.
            clerks.Clerks.GeneratePINCommand.Execute("GenerateAll");
            Assert.Equal(YesNo.Yes, clerks.SystemConfiguration.PasswordCompulsory.GetEnum());
            Assert.All(clerks.Clerks.Items, pClerk => Assert.Matches("^[0-9]{4}$", pClerk.ClerkPin.Pin));
            clerks.Clerks.SelectedItem = clerks.Clerks.Items[1];
            // ResetSelected and AllDenied act only on the selected clerk, Bert: his PIN becomes
            // 0000 and his rights NotOk. Anna keeps her generated PIN, and her Void stays Ok.
            clerks.Clerks.GeneratePINCommand.Execute("ResetSelected");
            clerks.Clerks.SetRightsCommand.Execute("AllDenied");
            // upper recases every clerk name, not just the selected one.
            clerks.Clerks.AllNamesChangeUpperLowerCase.Execute("upper");
            clerks.SystemConfiguration.AutoSignOff.SelectValue(YesNo.No);
            clerks.SystemConfiguration.LoginEachTransaction.SelectValue(YesNo.No);
            clerks.SystemConfiguration.ClerkChangeSetting.SelectValue(ClerkChangeSetting.TrackingInterupt);
            clerks.SystemConfiguration.ClerkEntryType.SelectValue(EntryType.Button);
            // Setting the clerk system to inactive disables the clerk list and AutoSignOff, yet
            // the values chosen before still reach the DTO.
            clerks.SystemConfiguration.SystemActivity.SelectValue(ActiveInactive.Inactive);
            Assert.False(clerks.Clerks.IsEnabled);
            Assert.False(clerks.SystemConfiguration.AutoSignOff.IsEnabled);

            ECRClerkConfiguration dto = container.ToDataTransferObject().ClerkConfiguration;
            // Anna's PIN is random, so the DTO is compared with whatever the view model generated.
            Assert.Equal(clerks.Clerks.Items[0].ClerkPin.Pin, dto.Clerks[0].Pin);
            Assert.Equal("0000", dto.Clerks[1].Pin);
            Assert.Equal(new[] { "ANNA", "BERT" }, dto.Clerks.Select(pClerk => pClerk.Name));
            Assert.Equal(OkNotOk.Ok, dto.Clerks[0].Void);
            Assert.Equal(OkNotOk.NotOk, dto.Clerks[1].Void);
            Assert.Equal(OkNotOk.NotOk, dto.Clerks[1].ExtraInvoice);
            Assert.Equal(YesNo.Yes, dto.ClerkSystemSettings.SecurityCodeCompulsory);
            Assert.Equal(YesNo.No, dto.ClerkSystemSettings.AutoSignOff);
            Assert.Equal(YesNo.No, dto.ClerkSystemSettings.LoginEachTransaction);
            Assert.Equal(ClerkChangeSetting.TrackingInterupt, dto.ClerkSystemSettings.ClerkChangeSetting);
            Assert.Equal(EntryType.Button, dto.ClerkSystemSettings.ClerkEntryType);
            Assert.Equal(ActiveInactive.Inactive, dto.ClerkSystemSettings.ClerkSystemActivity);
        }

        [Fact]
        public void OnlyNormalClerksHaveEditableRights()
        {
            CashregisterConfiguration configuration = Stored(ECRModel.CashRegister_ECR220);
            configuration.ClerkConfiguration.Clerks.Add(new ClerkDTO { Name = "Chef", Pin = "1", ClerkType2 = ClerkType2.SUPERVISOR });
            // A supervisor's rights are disabled. Switching the same clerk to CLERK enables them
            // at once, without rebuilding the view model.
            ClerkVM chef = new CashregisterConfigurationVM(configuration, null).ClerkConfiguration.Clerks.Items[0];

            Assert.Equal(ClerkType2.SUPERVISOR, chef.ClerkType2.GetEnum());
            Assert.False(chef.Void.IsEnabled);
            chef.ClerkType2.SelectValue(ClerkType2.CLERK);
            Assert.True(chef.Void.IsEnabled);
        }

        [Fact]
        public void PinWidthFollowsTheModel()
        {
            // Each pair is a model and its PIN width: four digits for the ECR220, three for the
            // Silver31.
            foreach (var expected in new[] { (ECRModel.CashRegister_ECR220, 4), (ECRModel.Silver31, 3) })
            {
                CashregisterConfiguration configuration = Stored(expected.Item1);
                // No PIN is stored, so only the width is read.
                configuration.ClerkConfiguration.Clerks.Add(new ClerkDTO { Name = "Anna" });
                ClerkVM clerk = new CashregisterConfigurationVM(configuration, null).ClerkConfiguration.Clerks.Items[0];
                Assert.Equal(expected.Item2, clerk.MaxPinWidth);
            }
        }

        [Fact]
        public void KeyLimitsComeFromTheRegistersModelWhenTheConfigurationCarriesNone()
        {
            CashregisterConfiguration configuration = Stored(ECRModel.CashRegister_ECR120);
            // The configuration carries ECR120 metadata and the register is an ECR220. The 24
            // article keys show that the configuration's metadata takes precedence.
            CashregisterConfigurationVM fromConfiguration = new CashregisterConfigurationVM(configuration, Register(ECRModel.CashRegister_ECR220));
            Assert.Equal(24, fromConfiguration.DepartmentConfiguration.GetKeyboardLoayoutMetadata().MaxNumberPluKeys);

            // Without metadata, the limits come from the register's ECR220: 48 article keys, 24
            // department keys and 3 article levels.
            configuration.Metadata = null;
            CashregisterConfigurationVM fromRegister = new CashregisterConfigurationVM(configuration, Register(ECRModel.CashRegister_ECR220));
            var keys = fromRegister.DepartmentConfiguration.GetKeyboardLoayoutMetadata();
            Assert.Equal(48, keys.MaxNumberPluKeys);
            Assert.Equal(24, keys.MaxNumberDepartmentKeys);
            Assert.Equal(3, keys.MaxPluLevel);
            // With neither metadata nor a register there is nothing to read the limits from, so
            // the result is null.
            Assert.Null(new CashregisterConfigurationVM(configuration, null).DepartmentConfiguration.GetKeyboardLoayoutMetadata());
        }

        [Fact]
        public void LogoIsValidatedAgainstTheModelAndSaved()
        {
            // A unique temporary folder per run, deleted in the finally block together with the
            // bitmaps.
            string folder = Path.Combine(Path.GetTempPath(), "logo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // Two header-only bitmaps. The 100 by 50 one at 1 bit per pixel passes the ECR220
                // checks; the 400 by 100 one at 24 bits fails two of them.
                string small = Bitmap(folder, "small.bmp", 100, 50, 1);
                string large = Bitmap(folder, "large.bmp", 400, 100, 24);
                CashregisterConfigurationVM container = new CashregisterConfigurationVM(Stored(ECRModel.CashRegister_ECR220), Register(ECRModel.CashRegister_ECR220));
                ECRLogoConfigurationVM logos = container.LogoConfiguration;

                logos.Header.Filename = large;
                Assert.Equal(2, logos.Header.Validation.Messages.Count);
                logos.Header.Filename = small;
                Assert.True(logos.Header.Validation.IsDataValid);
                // A path to a file that does not exist gives one message.
                logos.Footer.Filename = Path.Combine(folder, "missing.bmp");
                Assert.Single(logos.Footer.Validation.Messages);

                // Validation only reports: the footer's invalid path is still written to the DTO,
                // next to the valid header.
                CashregisterConfiguration dto = container.ToDataTransferObject();
                Assert.Equal(small, dto.LogoConfiguration.HeaderLogo.Filename);
                Assert.Equal(Path.Combine(folder, "missing.bmp"), dto.LogoConfiguration.FooterLogo.Filename);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void PopUpFunctionAndMacroListsKeepUnopenedListsAndLoseRemovedFunctions()
        {
            CashregisterConfiguration configuration = Stored(ECRModel.CashRegister_ECR220);
            FunctionDTO cash = new FunctionDTO { ExternalFunctionCode = 1, FunctionName = "Function_Cash" };
            FunctionDTO card = new FunctionDTO { ExternalFunctionCode = 2, FunctionName = "Function_Card" };
            // List 1 holds both functions. Macro list 3 holds only the card function, the same
            // object as in the pop-up list.
            PopUpFunctionListDTO list = new PopUpFunctionListDTO { ListNumber = 1 };
            list.Functions.Add(cash);
            list.Functions.Add(card);
            MacroDTO macro = new MacroDTO { ListNumber = 3 };
            macro.Functions.Add(card);
            configuration.PopUpAndMacroListConfiguration.PopUpFunctionLists.Add(list);
            configuration.PopUpAndMacroListConfiguration.Macros.Add(macro);

            // This container never reads FunctionList or MacroList, so its conversion has to
            // return the stored lists as they were.
            PopUpAndMacroListConfigurationDTO saved = new CashregisterConfigurationVM(configuration, null).ToDataTransferObject().PopUpAndMacroListConfiguration;
            Assert.Equal(2, saved.PopUpFunctionLists.Single().Functions.Count);
            Assert.Equal(3, saved.Macros.Single().ListNumber);

            // A second container over the same configuration. Reading FunctionList and MacroList
            // builds their view models, and removals made there must reach the DTO.
            CashregisterConfigurationVM container = new CashregisterConfigurationVM(configuration, null);
            var functions = container.PopUpAndMacroListConfiguration.FunctionList.Single();
            functions.Items.Remove(functions.Items[0]);
            var macroVM = container.PopUpAndMacroListConfiguration.MacroList.Single();
            macroVM.Functions.Remove(macroVM.Functions[0]);

            saved = container.ToDataTransferObject().PopUpAndMacroListConfiguration;
            // Removing the first function, Function_Cash, leaves Function_Card in list 1. The
            // macro held only the card function, so it ends empty.
            Assert.Equal(new[] { "Function_Card" }, saved.PopUpFunctionLists.Single().Functions.Select(pFunction => pFunction.FunctionName));
            Assert.Empty(saved.Macros.Single().Functions);
        }

        /// <summary>
        /// Writes a bitmap made only of its 54-byte header, a 14-byte file header followed by a
        /// 40-byte info header, with no pixel data, and returns its path.
        /// </summary>
        private static string Bitmap(string pFolder, string pName, int pWidth, int pHeight, short pBitsPerPixel)
        {
            byte[] header = new byte[54];
            header[0] = (byte)'B';
            header[1] = (byte)'M';
            // Offsets follow the BMP layout: pixel data offset at 10, info header size at 14,
            // width at 18, height at 22, plane count at 26 and bits per pixel at 28. The file-size
            // field at 2 stays zero.
            BitConverter.GetBytes(54).CopyTo(header, 10);
            BitConverter.GetBytes(40).CopyTo(header, 14);
            BitConverter.GetBytes(pWidth).CopyTo(header, 18);
            BitConverter.GetBytes(pHeight).CopyTo(header, 22);
            BitConverter.GetBytes((short)1).CopyTo(header, 26);
            BitConverter.GetBytes(pBitsPerPixel).CopyTo(header, 28);
            string path = Path.Combine(pFolder, pName);
            File.WriteAllBytes(path, header);
            return path;
        }
    }
}
