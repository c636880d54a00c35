namespace Microsoft.Msn.Toolbar.Common.FlyoutControl
{
    using System;
    using System.Windows.Controls;

    /// <summary>
    /// Generic utility methods for the Flyout Controls.
    /// </summary>
    public static class FlyoutControlUtilities
    {
        /// <summary>
        /// Adds an ellipsis to the end of a text block if it's height exceeds a maximum.
        /// </summary>
        /// <param name="textBlock">The TextBlock to check.</param>
        /// <param name="maxHeight">The maximum height of the TextBlock in pixels.</param>
        /// <returns>True if an ellipsis was added.</returns>
        public static bool AddEllipsis(TextBlock textBlock, double maxHeight)
        {
            // Clearing the text makes the block measure one empty line, which gives the height of
            // a single row. This relies on ActualHeight updating as soon as Text is set. The
            // original text is restored right after.
            string text = textBlock.Text;
            textBlock.Text = string.Empty;
            double rowHeight = textBlock.ActualHeight;
            textBlock.Text = text;

            return AddEllipsis(textBlock, rowHeight, maxHeight);
        }

        /// <summary>
        /// Adds an ellipsis to the end of a text block if it's height exceeds a maximum.
        /// </summary>
        /// <param name="textBlock">The TextBlock to check.</param>
        /// <param name="maxRows">The maximum number of rows to allow.  Row height is taken from the unprocessed contents of textBlock.</param>
        /// <returns>True if an ellipsis was added.</returns>
        public static bool AddEllipsisMaxRows(TextBlock textBlock, int maxRows)
        {
            string text = textBlock.Text;
            textBlock.Text = string.Empty;
            double rowHeight = textBlock.ActualHeight;
            // For example, a row height of 16 and maxRows 3 give a maxHeight of 48.
            double maxHeight = rowHeight * maxRows;
            textBlock.Text = text;

            return AddEllipsis(textBlock, rowHeight, maxHeight);
        }

        /// <summary>
        /// Adds an ellipsis to the end of a text block if it's width exceeds a maximum.
        /// </summary>
        /// <param name="textBlock">The TextBlock to check.</param>
        /// <param name="maxWidth">The maximum width of the TextBlock in pixels.</param>
        /// <returns>True if an ellipsis was added.</returns>
        public static bool SetTextToWidth(TextBlock textBlock, double maxWidth)
        {
            bool wasSet = false;
            // The width is rounded first, so text 100.4 wide against a limit of 100 is left
            // untouched.
            if (!string.IsNullOrEmpty(textBlock.Text) && Math.Round(textBlock.ActualWidth) > maxWidth)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(textBlock.Text);
                sb.Append("...");
                // Each pass removes the character just before the "...", which keeps the ellipsis.
                // The loop stops once the width fits or i reaches 0.
                for (int i = sb.Length - 3; textBlock.ActualWidth > maxWidth && i > 0; i--)
                {
                    sb = sb.Remove(i - 1, 1);
                    textBlock.Text = sb.ToString();
                }

                wasSet = true;
            }

            return wasSet;
        }

        /// <summary>
        /// Adds an ellipsis to a TextBlock if it exceeds a maximum height.
        /// </summary>
        /// <param name="textBlock">The text block.</param>
        /// <param name="rowHeight">The height of a single row in the text block.</param>
        /// <param name="maxHeight">The maximum height of the text block.</param>
        /// <returns>True if an ellipsis was added.</returns>
        private static bool AddEllipsis(TextBlock textBlock, double rowHeight, double maxHeight)
        {
            if (string.IsNullOrEmpty(textBlock.Text) || textBlock.ActualHeight <= maxHeight)
            {
                return false;
            }

            // Worked example: ActualHeight 80 and rowHeight 16 give rowsPresent 5. A maxHeight of
            // 48 gives maxRows 3. With 200 characters, approxCharsPerRow is 200 / 4 = 50 and
            // targetLength is 150.
            double rowsPresent = textBlock.ActualHeight / rowHeight;
            double maxRows = maxHeight / rowHeight;
            double approxCharsPerRow = textBlock.Text.Length / (rowsPresent - 1.0);
            int targetLength = (int)(approxCharsPerRow * maxRows);
            // If the estimate is not shorter than the text, the whole text is kept and the loop
            // below does all the trimming.
            System.Text.StringBuilder stringBuilder = targetLength < textBlock.Text.Length ?
                new System.Text.StringBuilder(textBlock.Text.Substring(0, targetLength)) :
                new System.Text.StringBuilder(textBlock.Text);

            // i marks the end of the kept text, so removals never touch the appended "...".
            int i = stringBuilder.Length;
            stringBuilder.Append("...");
            textBlock.Text = stringBuilder.ToString();

            // Trims one character at a time and re-measures after each, until the height fits or
            // no text is left before the ellipsis.
            while (textBlock.ActualHeight > maxHeight && i > 0)
            {
                stringBuilder = stringBuilder.Remove(i - 1, 1);
                textBlock.Text = stringBuilder.ToString();
                i--;
            }

            // Returns true whenever the original text was too tall, even if the result still
            // exceeds maxHeight.
            return true;
        }
    }
}
