namespace Interfaces
{
  public enum PageLayout
  {
    /// <summary>
    /// UNDEFINED is -1, so NONE is 0 and the enum's default value.
    /// </summary>
    UNDEFINED = -1,
    NONE,
    ONEPAGE,
    TWOPAGE_ALL,
    TWOPAGE_LEFT,
    TWOPAGE_RIGHT,
    TWOPAGE_TOP,
    TWOPAGE_BOTTOM,
  };
}
