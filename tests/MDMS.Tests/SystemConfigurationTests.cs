/*
 * Edits a register's system programming through the view models that CashregisterConfigurationVM
 * builds, and checks that each change lands in the CashregisterSystemConfiguration DTO. Every test
 * starts from a new CashregisterConfiguration, sometimes with stored values put in first, wraps it
 * in the container, changes values through the system page's selectors, text properties and
 * commands, and then saves through the helper Save. Save calls only the system page's
 * ToDataTransferObject, which writes into the DTO the container already holds. Besides plain round
 * trips, the tests cover derived behaviour: options that disable others, password padding, parsing
 * of report-number lists, standard tax tables, and the width and bold markers of header and footer
 * lines.
 */
using System.Collections.Generic;
using System.Linq;
using CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Common.Enum.AccountingSystem.ECRSystem;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common;
using Xunit;

namespace MDMS.Tests
{
    /// <summary>
    /// The system settings of a register's programming, edited through ECRSystemConfigurationVM as
    /// the configuration container creates it.
    /// </summary>
    public class SystemConfigurationTests
    {
        /// <summary>
        /// The second argument is passed as null; these tests only need the system configuration
        /// page the container builds from the DTO.
        /// </summary>
        private static CashregisterConfigurationVM Container(CashregisterConfiguration pConfiguration)
        {
            return new CashregisterConfigurationVM(pConfiguration, null);
        }

        /// <summary>
        /// The system page writes into the DTO the container's configuration holds. (The
        /// container's own save also runs the article pages, which touch WPF types.)
        /// </summary>
        private static CashregisterSystemConfiguration Save(CashregisterConfigurationVM pContainer)
        {
            CashregisterSystemConfiguration lDto = pContainer.SystemConfiguration.ToDataTransferObject();
            // Same instance, not a copy: the page writes its values back into the DTO it was built
            // from, so the container's model is already up to date after this call.
            Assert.Same(pContainer.Model.SystemConfiguration, lDto);
            return lDto;
        }

        [Fact]
        public void TopLevelSwitchesReachTheDto()
        {
            CashregisterConfiguration configuration = new CashregisterConfiguration();
            // The message is stored before the container is built, to check that a list the page
            // does not edit survives the round trip unchanged.
            configuration.SystemConfiguration.EqualPaymentMessages.Add("DANKE");
            CashregisterConfigurationVM container = Container(configuration);
            ECRSystemConfigurationVM system = container.SystemConfiguration;

            system.JournalActivity.SelectValue(JournalActivity.Dynamic);
            system.TaxCalculationMode.SelectValue(TaxCalculationMode.AddOnTax);
            system.EuropeanRoundingMode.SelectValue(EuropeanRoundingMode.SwitzerlandRounding);
            system.PowerSaveMode.SelectValue(PowerSaveMode.ThirtyMinutes);
            system.DatePrintActivity.SelectValue(ActiveInactive.Inactive);
            system.TimePrintActivity.SelectValue(ActiveInactive.Inactive);
            system.QRCodePrint.SelectValue(ActiveInactive.Inactive);
            system.TotalTaxAmountPrintActivity.SelectValue(ActiveInactive.Inactive);

            CashregisterSystemConfiguration dto = Save(container);
            Assert.Equal(JournalActivity.Dynamic, dto.JournalActivity);
            Assert.Equal(TaxCalculationMode.AddOnTax, dto.TaxCalculationMode);
            Assert.Equal(EuropeanRoundingMode.SwitzerlandRounding, dto.EuropeanRoundingMode);
            Assert.Equal(PowerSaveMode.ThirtyMinutes, dto.PowerSaveMode);
            Assert.Equal(ActiveInactive.Inactive, dto.DatePrintActivity);
            Assert.Equal(ActiveInactive.Inactive, dto.TimePrintActivity);
            Assert.Equal(new[] { "DANKE" }, dto.EqualPaymentMessages);
            Assert.Equal(ActiveInactive.Inactive, dto.QRCodePrint);
            Assert.Equal(ActiveInactive.Inactive, dto.TotalTaxAmountPrintActivity);
        }

        [Fact]
        public void PrintOptionsReachTheDto()
        {
            CashregisterConfigurationVM container = Container(new CashregisterConfiguration());
            ECRSystemConfigurationVM system = container.SystemConfiguration;

            system.ReceiptPrintOptions.Footer.SelectValue(YesNo.No);
            system.ReceiptStyleOptions.Receipt.SelectValue(NormalDoubleHeightCompressed.Compressed);
            system.InvoicePrintOptions.ClerkName.SelectValue(YesNo.No);
            system.OrderRecPrintOptions.UnitPrice.SelectValue(PricePrintType.NoPrint);
            system.FinancialReportPrintOptions.GrandTotal.SelectValue(YesNo.No);
            system.ReportOptions.FinancialOutput.SelectValue(PrintOutputLocation.SDCard);

            CashregisterSystemConfiguration dto = Save(container);
            Assert.Equal(YesNo.No, dto.ReceiptPrintOptions.Footer);
            Assert.Equal(NormalDoubleHeightCompressed.Compressed, dto.ReceiptStyleOptions.Receipt);
            Assert.Equal(YesNo.No, dto.InvoicePrintOptions.ClerkName);
            Assert.Equal(PricePrintType.NoPrint, dto.OrderReceiptPrintOptions.UnitPrice);
            Assert.Equal(YesNo.No, dto.FinancialReportPrintOption.GrandTotal);
            Assert.Equal(PrintOutputLocation.SDCard, dto.ReportOptions.FinancialOutput);
        }

        [Fact]
        public void GeneralKeyNumberSecurityTableDrawerAndDateSettingsReachTheDto()
        {
            CashregisterConfigurationVM container = Container(new CashregisterConfiguration());
            ECRSystemConfigurationVM system = container.SystemConfiguration;

            system.GeneralSystemOptions.KeyTone.SelectValue(SoundNoSound.NoSound);
            system.NsKeySetting.Drawer.SelectValue(OpenNotOpen.NotOpen);
            system.NumberHandlingSettings.DecimalPointPosition.SelectValue(DecimalPointPosition.Xxx);
            system.SecuritySettings.ZModePassword = "4711";
            system.TrackingOptions.TableAutoInc.SelectValue(YesNo.No);
            // Each selectable entry pairs an enum value with its display text, here the text shown
            // for DetailTotal.TotalOnly.
            Assert.Equal("Summe nur", system.TrackingOptions.InvoiceFormat.Selectable.Single(pItem => pItem.Value == DetailTotal.TotalOnly).Text);
            // The drawer timer is picked by number rather than by enum and arrives as the plain
            // integer 30 in DrawerSetting.Timer.
            system.DrawerSetting.TimerSelection.SelectNumber(30);
            system.DateTimeFormatSetting.TimeFormat.SelectValue(TimeFormat.TwelveHours);

            // The article, department and clerk editors read the decimal places this way.
            Assert.Equal(2, (int)system.NumberHandlingSettings.DecimalPointPosition.GetEnum());
            CashregisterSystemConfiguration dto = Save(container);
            Assert.Equal(SoundNoSound.NoSound, dto.GeneralSystemOptions.KeyTone);
            Assert.Equal(OpenNotOpen.NotOpen, dto.NsKeySettingDTO.Drawer);
            Assert.Equal(DecimalPointPosition.Xxx, dto.NumberHandlingSettings.DecimalPointPosition);
            Assert.Equal("4711", dto.SystemSecurityOptions.ZModePassword);
            Assert.Equal(YesNo.No, dto.TrackingOptions.TableAutoInc);
            Assert.Equal(30, dto.DrawerSetting.Timer);
            Assert.Equal(TimeFormat.TwelveHours, dto.DateTimeFormatSetting.TimeFormat);
        }

        [Fact]
        public void CurrenciesCaptionsAndCookingMessagesReachTheDto()
        {
            CashregisterConfiguration configuration = new CashregisterConfiguration();
            configuration.SystemConfiguration.CookingMessages.Add(new CookingMessageDTO { Number = 1, Message = "BLUTIG" });
            configuration.SystemConfiguration.TextConfiguration.Captions.Add(new ECRCaptionDTO { Type = Caption.Cash, CaptionType = CaptionType.Long, Caption = "BAR" });
            CashregisterConfigurationVM container = Container(configuration);
            ECRSystemConfigurationVM system = container.SystemConfiguration;

            system.ForeignCurrencyConfig.ForeignCurrencyCalculationMode.SelectValue(CalculationMode.Multiple);
            // A new configuration has no stored currencies, yet the page offers currency rows;
            // index 1 is the second of them.
            system.ForeignCurrencyConfig.Currencies.Items[1].Name = "USD";
            system.ForeignCurrencyConfig.Currencies.Items[1].ExchangeRate = 108;
            system.CookingMessages.Items[0].Message = "MEDIUM";
            system.TextConfiguration.Items[0].Text.Message = "BARGELD";

            CashregisterSystemConfiguration dto = Save(container);
            Assert.Equal(CalculationMode.Multiple, dto.ForeignCurrencyConfiguration.ForeignCurrencyCalculationMode);
            // Saving writes every row the page holds, so the DTO ends up with four currencies even
            // though only one was edited.
            Assert.Equal(4, dto.ForeignCurrencyConfiguration.Currencies.Count);
            Assert.Equal("USD", dto.ForeignCurrencyConfiguration.Currencies[1].Name);
            Assert.Equal(108, dto.ForeignCurrencyConfiguration.Currencies[1].ExchangeRate);
            Assert.Equal("MEDIUM", dto.CookingMessages.Single().Message);
            Assert.Equal("BARGELD", dto.TextConfiguration.Captions.Single().Caption);
            // Editing a caption changes only its text; the Cash type and the entry count stay as
            // stored.
            Assert.Equal(Caption.Cash, dto.TextConfiguration.Captions.Single().Type);
        }

        [Fact]
        public void FunctionPaletteOffersTheClassificationsOfItsFunctions()
        {
            List<FunctionDTO> functions = new List<FunctionDTO>
            {
                new FunctionDTO { FunctionName = "Cash", FunctionMetadata = new FunctionMetadataDTO { FunctionClassificationType = FunctionClassificationType.PaymentType } },
                new FunctionDTO { FunctionName = "Void", FunctionMetadata = new FunctionMetadataDTO { FunctionClassificationType = FunctionClassificationType.Cancel } },
                new FunctionDTO { FunctionName = "Check", FunctionMetadata = new FunctionMetadataDTO { FunctionClassificationType = FunctionClassificationType.PaymentType } }
            };
            FunctionListVM palette = new FunctionListVM(functions);

            // Filtering itself sets a WPF Visibility, which cannot load here.
            Assert.Equal(new[] { FunctionClassificationType.All, FunctionClassificationType.Cancel, FunctionClassificationType.PaymentType },
                palette.FunctionFilter.Items.Select(pItem => pItem.Model.FunctionClassificationType));
            // The filter lists All first and then each classification once: three functions with
            // two distinct classifications give three entries, ordered All, Cancel, PaymentType
            // rather than in the order the functions first use them. All is the initial selection.
            Assert.Equal(FunctionClassificationType.All, palette.FunctionFilter.SelectedItem.Model.FunctionClassificationType);
            // The palette returns its functions in the order it was given.
            Assert.Equal(new[] { "Cash", "Void", "Check" }, palette.ToDataTransferObject().Select(pItem => pItem.FunctionName));
        }

        [Fact]
        public void SubSettingsWithTheirOwnViewModelsReachTheDto()
        {
            CashregisterConfiguration configuration = new CashregisterConfiguration();
            CashregisterSystemConfiguration stored = configuration.SystemConfiguration;
            stored.BarcodeTypes.Add(new BarcodeTypeDTO { Number = 1, Prefix = BarCodePrefix.Two });
            stored.ZReportCombinationSetting.Add(new ZReportCombinationSettingDTO { Number = 1 });
            stored.PaymentMediaKeySettings.PaymentMediaKeys.Add(new PaymentMediaKeyDTO { Number = 2, Type = PaymentMediaKeyType.Card, Name = "KARTE" });
            stored.ChargeDiscountKeySettings.PercentKeys.Add(new PercentKeyDTO { Number = 1, Rate = 500 });
            CashregisterConfigurationVM container = Container(configuration);
            ECRSystemConfigurationVM system = container.SystemConfiguration;

            // Setting ChargeDiscount0ToX is checked below to leave ChargeDiscount0ToY false and to
            // save as RateRange IndividualAndGlobal.
            system.ChargeDiscountKeySettings.ChargeDiscount0ToX = true;
            system.ChargeDiscountKeySettings.PercentKeys[0].Sign.SelectValue(ChargeDiscount.Discount);
            system.PaymentMediaKeySettings.Items[0].Name = "EC-KARTE";
            system.PaymentMediaKeySettings.Items[0].OpenDrawer.SelectValue(YesNo.No);
            system.ComportSettings.ComPort2.SelectValue(ComportDevice.Scale);
            system.BottleReturnSetting.BottleReturnActive.SelectValue(YesNo.No);
            system.BottleReturnSetting.DepositAmount = 25;
            // Worked example: "1, 3;x" splits on the comma and the semicolon, drops the
            // non-numeric "x", and saves as the numbers 1 and 3.
            system.ZReportCombinationSetting[0].ReportNumbers = "1, 3;x";
            system.BarCodeTypes[0].Prefix.SelectValue(BarCodePrefix.Four);
            system.BarCodeTypes[0].CheckDigit.SelectValue(YesNo.No);

            Assert.False(system.ChargeDiscountKeySettings.ChargeDiscount0ToY);
            CashregisterSystemConfiguration dto = Save(container);
            Assert.Equal(ChargeDiscountRange.IndividualAndGlobal, dto.ChargeDiscountKeySettings.RateRange);
            Assert.Equal(ChargeDiscount.Discount, dto.ChargeDiscountKeySettings.PercentKeys.Single().Sign);
            // The rate 500 stored before loading survives, since only the sign was changed on this
            // key.
            Assert.Equal(500, dto.ChargeDiscountKeySettings.PercentKeys.Single().Rate);
            PaymentMediaKeyDTO key = dto.PaymentMediaKeySettings.PaymentMediaKeys.Single();
            // Name and drawer flag are edited, while the Card type comes unchanged from the stored
            // key.
            Assert.Equal(("EC-KARTE", YesNo.No, PaymentMediaKeyType.Card), (key.Name, key.OpenDrawer, key.Type));
            Assert.Equal(ComportDevice.Scale, dto.ComPortSettings.ComPort2);
            Assert.Equal((YesNo.No, 25), (dto.BottleReturnSetting.BottleReturnActive, dto.BottleReturnSetting.DepositAmount));
            Assert.Equal(new[] { 1, 3 }, dto.ZReportCombinationSetting.Single().ReportNumbers);
            Assert.Equal((BarCodePrefix.Four, YesNo.No), (dto.BarcodeTypes.Single().Prefix, dto.BarcodeTypes.Single().CheckDigit));
        }

        [Fact]
        public void DependentOptionsAreDisabled()
        {
            CashregisterConfiguration configuration = new CashregisterConfiguration();
            configuration.SystemConfiguration.JournalActivity = JournalActivity.Dynamic;
            configuration.SystemConfiguration.NsKeySettingDTO.NsKey = ActiveInactive.Inactive;
            configuration.SystemConfiguration.DrawerSetting.AlarmOnOff = OnOff.Off;
            configuration.SystemConfiguration.InvoicePrintOptions.TaxPrint = YesNo.No;
            // The options that control others are set in the stored DTO, so the dependent
            // selectors must already be disabled when the page is built, not only after a later
            // change.
            ECRSystemConfigurationVM system = Container(configuration).SystemConfiguration;

            // A dynamic journal disables both full-journal warning beeps.
            Assert.False(system.WarningBeepAtFullJournalAtEnd.IsEnabled);
            Assert.False(system.WarningBeepFullElectronicJournalAtStart.IsEnabled);
            // With the NS key inactive, its drawer and non-address number options are disabled.
            Assert.False(system.NsKeySetting.Drawer.IsEnabled);
            Assert.False(system.NsKeySetting.NonAdressNumberAllow.IsEnabled);
            Assert.Equal(OnOff.Off, system.DrawerSetting.Alarm.GetEnum());
            // With the drawer alarm off, the compulsory option and the timer are disabled.
            Assert.False(system.DrawerSetting.Compulsory.IsEnabled);
            Assert.False(system.DrawerSetting.TimerSelection.IsEnabled);
            Assert.Equal(YesNo.No, system.InvoicePrintOptions.TaxPrint.GetEnum());
            // Without tax print, the position of the tax print cannot be chosen.
            Assert.False(system.InvoicePrintOptions.TaxPrintPosition.IsEnabled);

            // Switching the controlling options back on at run time enables the dependent
            // selectors again.
            system.JournalActivity.SelectValue(JournalActivity.Standard);
            system.NsKeySetting.NsKey.SelectValue(ActiveInactive.Active);
            system.DrawerSetting.Alarm.SelectValue(OnOff.On);
            system.ReceiptPrintOptions.TaxPrint.SelectValue(YesNo.No);
            Assert.True(system.WarningBeepAtFullJournalAtEnd.IsEnabled);
            Assert.True(system.NsKeySetting.Drawer.IsEnabled);
            Assert.True(system.DrawerSetting.Compulsory.IsEnabled);
            // The same tax-print rule applies to the receipt print options as to the invoice
            // options.
            Assert.False(system.ReceiptPrintOptions.TaxPrintPosition.IsEnabled);
        }

        [Fact]
        public void ModePasswordsArePaddedToFourDigits()
        {
            CashregisterConfiguration configuration = new CashregisterConfiguration();
            configuration.SystemConfiguration.SystemSecurityOptions.ProgrammModePassword = "7";
            CashregisterConfigurationVM container = Container(configuration);
            ECRSystemConfigurationVM system = container.SystemConfiguration;

            // Padding already happens on load: the stored "7" reads as "0007".
            Assert.Equal("0007", system.SecuritySettings.ProgrammModePassword);
            system.SecuritySettings.TrainingModePassword = "12";
            system.SecuritySettings.CalculationModePassword = "123456";

            SystemSecurityOptionsDTO dto = Save(container).SystemSecurityOptions;
            Assert.Equal("0007", dto.ProgrammModePassword);
            // Worked example: "12" gets two leading zeros and becomes "0012".
            Assert.Equal("0012", dto.TrainingModePassword);
            // A longer entry keeps its last four characters: "123456" becomes "3456".
            Assert.Equal("3456", dto.CalculationModePassword);
            // A password that was never set saves as four zeros.
            Assert.Equal("0000", dto.ZModePassword);
        }

        [Fact]
        public void StandardTaxRatesFillTheTaxRateTable()
        {
            CashregisterConfigurationVM container = Container(new CashregisterConfiguration());
            var taxrates = container.SystemConfiguration.TaxConfiguration.Taxrates;
            Assert.Empty(taxrates.Items);

            // Saving a rate builds its PercentalValueVM, which sets a WPF Visibility: the table is
            // checked on its items here.
            taxrates.SetStandardTaxratesCommand.Execute("Deutschland");
            // "Deutschland" fills five rows in this order, and each row's rate is paired with the
            // tax class checked below.
            Assert.Equal(new[] { 1900, 700, 780, 550, 0 }, taxrates.Items.Select(pItem => pItem.Model.Rate));
            Assert.Equal(new[] { TaxClassification.Standard, TaxClassification.Reduced, TaxClassification.SpecialOne, TaxClassification.SpecialTwo, TaxClassification.ZeroTax },
                taxrates.Items.Select(pItem => pItem.TaxClass.GetEnum()));
            // The departments and articles choose from the same table.
            Assert.Same(taxrates, container.SystemConfiguration.GetAvailableTaxrates());
            taxrates.SelectByTaxRate(TaxRate.Reduced);
            Assert.Equal(700, taxrates.SelectedItem.Model.Rate);
            // After selecting by TaxRate.Reduced, the selected row is the 700 rate, and
            // GetAsTaxRate maps it back to Reduced.
            Assert.Equal(TaxRate.Reduced, taxrates.GetAsTaxRate());

            taxrates.SetStandardTaxratesCommand.Execute("Atlantis");
            // A name the command does not know clears the table instead of keeping the previous
            // rates.
            Assert.Empty(taxrates.Items);
        }

        [Fact]
        public void HeaderLinesTakeTheModelsWidthAndBoldMarkers()
        {
            CashregisterConfiguration configuration = new CashregisterConfiguration();
            configuration.Metadata = new CashregisterProgrammingMetadata { MaxHeaderLineWidth = 24, MaxFooterLineWidth = 20 };
            configuration.SystemConfiguration.HeaderLines.AddRange(new[] { "Cafe Sonne", "Hauptstr. 1" });
            configuration.SystemConfiguration.FooterLines.Add("ABCDEFGHIJKL");
            CashregisterConfigurationVM container = Container(configuration);
            ECRSystemConfigurationVM system = container.SystemConfiguration;

            // The width comes from the model's metadata (24 for headers); footers get 20, which
            // the footer check below relies on.
            Assert.Equal(24, system.HeaderText[0].MaxWidth);
            system.HeaderText[0].BoldCommand.Execute(null);
            // Bold puts a "~" marker before each non-space character and leaves the space as it
            // is.
            Assert.Equal("~C~a~f~e ~S~o~n~n~e", system.HeaderText[0].Message);
            system.HeaderText[0].BoldCommand.Execute(null);
            // Bolding a line that is already bold adds no second set of markers.
            Assert.Equal("~C~a~f~e ~S~o~n~n~e", system.HeaderText[0].Message);
            // Worked example: "Hauptstr. 1" has 11 characters in a width of 24, so (24 - 11) / 2 =
            // 6.5 and six leading spaces are added, with no spaces after the text.
            system.HeaderText[1].CenterCommand.Execute(null);
            // A bold line keeps to the width: markers count, so a long footer line is cut.
            system.FooterText[0].BoldCommand.Execute(null);

            CashregisterSystemConfiguration dto = Save(container);
            Assert.Equal(new[] { "~C~a~f~e ~S~o~n~n~e", "      Hauptstr. 1" }, dto.HeaderLines);
            // "ABCDEFGHIJKL" bolded would be 24 characters; cut to the footer width of 20, ten
            // marked letters "~A" to "~J" remain.
            Assert.Equal("~A~B~C~D~E~F~G~H~I~J", dto.FooterLines.Single());

            system.HeaderText[0].UnBoldCommand.Execute(null);
            // Unbold removes the markers and restores the original header text.
            Assert.Equal("Cafe Sonne", system.HeaderText[0].Message);
        }
    }
}
