/*
 * Builds a WPF window in code showing one result's image set, project, image count, optional
 * review date and comments in a read-only, wrapping, scrollable box. The read mark is set in the
 * constructor, so creating the window counts as opening the details even before it is shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SelectBatch
{
    /// <summary>
    /// Shows one survey result in full (image set, project, review date and the reviewer's
    /// comments) and marks it read.
    /// </summary>
    public class FeedbackDetailsWindow : Window
    {
        public FeedbackDetailsWindow(FeedbackDTO feedback, SurveyResultsManager manager)
        {
            Title = feedback.ImageSetName;
            Width = 480;
            Height = 400;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;

            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = feedback.ImageSetName, FontWeight = FontWeights.Bold, Margin = new Thickness(0, 0, 0, 6) });
            panel.Children.Add(new TextBlock { Text = string.Format("{0}: {1}", Properties.Resources.Project, feedback.ProjectName) });
            panel.Children.Add(new TextBlock { Text = string.Format("{0}: {1}", Properties.Resources.ImageCount, feedback.ImageCount) });
            // The date line is left out when ReviewDate is null or empty; otherwise DateTime.Parse
            // reads it with the current culture and throws if it cannot.
            if (!string.IsNullOrEmpty(feedback.ReviewDate))
            {
                panel.Children.Add(new TextBlock { Text = string.Format("{0} {1}: {2}", Properties.Resources.Review, Properties.Resources.Date, DateTime.Parse(feedback.ReviewDate).ToString("dd MMMM yyyy")) });
            }
            // A null Comments list shows as an empty box; each comment gets its own line.
            var comments = new TextBox
            {
                Text = string.Join(Environment.NewLine, feedback.Comments ?? new System.Collections.Generic.List<string>()),
                IsReadOnly = true,
                TextWrapping = TextWrapping.Wrap,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                Height = 220,
                Margin = new Thickness(0, 8, 0, 8)
            };
            panel.Children.Add(comments);
            var close = new Button { Content = "OK", Width = 75, HorizontalAlignment = HorizontalAlignment.Right, IsDefault = true, IsCancel = true };
            // Hides the window instead of closing it; IsDefault and IsCancel make Enter and Escape
            // press this button.
            close.Click += (s, e) => Hide();
            panel.Children.Add(close);
            Content = panel;

            // A null manager skips the read mark.
            manager?.MarkAsRead(feedback);
        }
    }
}
