namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.DataAnalysis.AnalysisResult.Diagram.Elements
{
    /// <summary>
    /// What the values of a chart series are.
    /// </summary>
    public enum DatapointType
    {
        Amount,
        Count
    }
}
