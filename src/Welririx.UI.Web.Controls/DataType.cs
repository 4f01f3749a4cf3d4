namespace Welririx.UI.Web.Controls
{
    /// <summary>
    /// How a grid column treats its values.
    /// </summary>
    public enum DataType
    {
        String,
        Text,
        Number,
        Integer,
        Bool,
        Boolean,
        NotEditableBoolean,
        Flag,
        Switch
    }
}
