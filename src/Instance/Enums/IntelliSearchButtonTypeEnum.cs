/*
 * Lists the six button kinds passed to IIntelliSearchForInstance.BarButtonClick.
 */
namespace IServer.Instance.Enums
{
    public enum IntelliSearchButtonTypeEnum
    {
        YesAutomatic,
        YesManual,
        NoSelect,
        Previous,
        Next,
        CancelTraining
    }
}
