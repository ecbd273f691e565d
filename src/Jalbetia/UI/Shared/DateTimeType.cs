namespace Jalbetia.UI.Shared;

/// <summary>
/// The kind of input FormInputDate renders: date, datetime-local, month or time.
/// </summary>
public enum DateTimeType
{
    Date,
    DateTimeLocal,
    Month,
    Time
}
