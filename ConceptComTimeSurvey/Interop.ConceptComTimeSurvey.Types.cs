using System;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// The runtime finds the provider through ComEventInterface when a caller subscribes to
    /// ChangeRilRight on the quantity object.
    /// </summary>
    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __cptTimeSurveyQty_Event
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight { add { this.add_ChangeRilRight(value); } remove { this.remove_ChangeRilRight(value); } }
    }

    [Guid("C35AFDF5-DBC0-4451-B570-F1244C8FE308")]
    [ComImport]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }

    [Guid("1E7914F6-CE7F-4F62-8BB3-EE8BCF9716FA")]
    [ComImport]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }

    [Guid("51CBE0FA-8E14-4EE5-A78D-6E95759C4577")]
    [ComImport]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }

    public enum xn_eTimeSurveyProductionSheets
    {
    }

    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError,
    }

    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction,
    }
}
