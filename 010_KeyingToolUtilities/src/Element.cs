namespace KeyingToolUtilities
{
    /// <summary>
    /// An element of a form page that a Field is mapped to (for example a select element).
    /// </summary>
    public class Element
    {
    }

    /// <summary>
    /// Whether a field must be filled; a disabled field is not evaluated.
    /// </summary>
    public enum RequirementType
    {
        Required,
        NotRequired,
        Disabled
    }
}
