/*
 * Code-behind for a wait spinner user control that loads its XAML layout and exposes a bindable
 * Scale dependency property that defaults to 1.
 */
using System.Windows;
using System.Windows.Controls;

namespace SelectBatch
{
    /// <summary>
    /// Interaction logic for WaitSpinner.xaml
    /// </summary>
    public partial class WaitSpinner : UserControl
    {

        public WaitSpinner()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty ScaleProperty =
            DependencyProperty.Register("Scale", typeof (double), typeof (WaitSpinner),
                new PropertyMetadata((double) 1));

        public double Scale
        {
            get { return (double) GetValue(ScaleProperty); }
            set { SetValue(ScaleProperty, value); }
        }
    }
}
