/*
 * Declares an empty public helper class with no members.
 */
using System.Windows;
using System.Windows.Controls;

namespace SelectBatch
{
    public class WPFHelpers
    {
    }
}
