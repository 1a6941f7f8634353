/*
 * A wizard step in which the user types a cash register serial number. The number is validated
 * against manufacturer-specific rules each time Result is assigned, and navigation is allowed only
 * while the last value passed. SetInputModeByManufacturer must run first, because the manufacturer
 * chooses both the hint and the rule set, and any manufacturer other than Sam4S or Sampos makes
 * validation throw NotSupportedException. Both rule sets reject empty input and any serial already
 * held by a register reached through the Owner chain.
 */
using System;
using System.Linq;
using MDMS_GUI.ViewModel.Components.Wizard.Element;
using Common_Journal.General.Enumerals;
using MDMS_GUI.ViewModel.Components.CashRegister;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.SerialNumberInput
{
  public class SerialNumberInputVM : AWizardElement
  {
    public ECRLoaderWizardVM Owner { get; set; }

    private Manufacturer Manufacturer { get; set; }

    public SerialNumberInputVM() : base(new SerialNumberInputView())
    {
      // Until SetInputModeByManufacturer runs, the manufacturer is the enum's default value.
      Manufacturer = default(Manufacturer);
    }

    private string mValidationMessage;
    public string ValidationMessage
    {
      get { return mValidationMessage; }
      set
      {
        mValidationMessage = value;
        ThrowPropertyChangedEvent("ValidationMessage");
      }
    }

    private string mHint;
    public string Hint
    {
      get { return mHint; }
      set
      {
        mHint = value;
        ThrowPropertyChangedEvent("Hint");
      }
    }

    public bool SerialNumberIsValid { get; set; }
    private string mResult;
    public string Result
    {
      get { return mResult; }
      set
      {
        // Validation runs before the value is stored. If it throws, the old value stays and no
        // change is raised. Empty input returns false without touching ValidationMessage, so the
        // previous message remains.
        SerialNumberIsValid = Validate(value);
        mResult = value;
        ThrowPropertyChangedEvent("Result");
      }
    }

    private void SetHintByManufacturer(Manufacturer pManu)
    {
      // Other manufacturers get only this opening sentence.
      Hint = "Die Seriennummer befindet sich bei Maschinen der Marke " + pManu + " ";
      if (pManu == Manufacturer.Sam4S)
      {
        Hint += "an der Seite. Diese besteht aus Kombination mindestens 10 Zahlen und Buchstaben";
      }
      else if (pManu == Manufacturer.Sampos)
      {
        Hint += "hinten auf der Kasse. Diese besteht aus 8 Zahlen. ";
      }
    }

    private bool Validate(string pValue)
    {
      if (Manufacturer == Manufacturer.Sam4S)
      {
        return ValidateSam4S(pValue);
      }
      else if (Manufacturer == Manufacturer.Sampos)
      {
        return ValidateSampos(pValue);
      }
      throw new NotSupportedException();
    }

    private bool ValidateSam4S(string pValue)
    {
      if (string.IsNullOrEmpty(pValue))
      {
        return false;
      }
      // Accepts 10 to 13 characters inclusive. For example, 12 characters move on to the character
      // check.
      if (pValue.Length < 10)
      {
        ValidationMessage = "Die Serienummer sollte aus mindestens 10 Ziffern und Buchstaben bestehen";
        return false;
      }
      if (pValue.Length > 13)
      {
        ValidationMessage = "Die Serienummer sollte aus höchstens 13 Ziffern und Buchstaben bestehen";
        return false;
      }
      // Keeps only letters and digits and compares lengths. For example, "AB12-34567X" (11
      // characters) keeps 10 and is rejected. Char.IsLetterOrDigit also accepts non-ASCII letters
      // such as umlauts.
      var charArray = pValue.Where(Char.IsLetterOrDigit);
      string result = "";
      foreach (char c in charArray)
      {
        result += c;
      }
      if (result.Length != pValue.Length)
      {
        ValidationMessage = "Es befinden sich ungültige Zeichen in der Seriennummer";
        return false;
      }
      if (CheckSerialExists(pValue))
      {
        ValidationMessage = "Die Seriennummer der Kasse ist in der Software bereits bekannt";
        return false;
      }
      ValidationMessage = "";
      return true;
    }

    private bool ValidateSampos(string pValue)
    {
      if (string.IsNullOrEmpty(pValue))
      {
        return false;
      }
      try
      {
        // Parsing runs before the length check, so a 20-digit number overflows long and gets the
        // invalid-characters message rather than the length message. The default integer style
        // also accepts surrounding white space and a leading sign, and those characters count
        // toward the 8.
        long.Parse(pValue);
      }
      catch (Exception)
      {
        ValidationMessage = "Die Seriennummer enthält unzulässige Zeichen";
        return false;
      }
      if (pValue.Length != 8)
      {
        ValidationMessage = "Die Serienummer sollte aus 8 Ziffern bestehen";
        return false;
      }
      if (CheckSerialExists(pValue))
      {
        ValidationMessage = "Die Seriennummer der Kasse ist in der Software bereits bekannt";
        return false;
      }
      ValidationMessage = "";
      return true;
    }

    private bool CheckSerialExists(string pValue)
    {
      try
      {
        // Any exception on this path, such as a null Owner, is logged and treated as "not found".
        // Serials are compared with string equality, which is case-sensitive.
        foreach (ElectronicCashRegisterVM ecr in Owner.Owner.Owner.MainMenu.CashRegisterBrowser.Registers)
        {
          if (ecr.Model.Serial == pValue)
          {
            return true;
          }
        }
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }
      return false;
    }

    /// <summary>
    /// Returns the flag cached by the last Result assignment, not a fresh validation.
    /// </summary>
    protected override bool NavigationCommandCanExecute(object pObj)
    {
      return SerialNumberIsValid;
    }

    public void SetInputModeByManufacturer(Manufacturer pManu)
    {
      Manufacturer = pManu;
      SetHintByManufacturer(pManu);
    }
  }
}
