/*
 * UNDEFINED is -1, NONE 0, later names count up; CurrentSection, FrontTall and BackTall take 7 to
 * 9.
 */
namespace Interfaces
{
  public enum PageLayout
  {
    UNDEFINED = -1,
    NONE,
    ONEPAGE,
    TWOPAGE_ALL,
    TWOPAGE_LEFT,
    TWOPAGE_RIGHT,
    TWOPAGE_TOP,
    TWOPAGE_BOTTOM,

    // The names the data entry view uses.
    CurrentSection, FrontTall, BackTall,
    Undefined = UNDEFINED, Unknown = NONE, Single = ONEPAGE, Dual = TWOPAGE_ALL, FrontSection = TWOPAGE_LEFT, BackSection = TWOPAGE_RIGHT
  };
}
