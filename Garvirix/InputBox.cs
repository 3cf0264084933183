/*
 * Builds a modal one-line prompt dialog in code and returns the typed text, or an empty string
 * when it is not confirmed. Controls are laid out against a client area 396 wide, then the width
 * is reset from the label's right edge so that the right-anchored text box and buttons follow the
 * new edge.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Garvirix
{
    public class InputBox
    {
        public static string Show(string promptText)
        {
            using Form prompt = new Form();
            Label textLabel = new Label();
            TextBox textBox = new TextBox();
            Button confirmation = new Button();
            Button cancel = new Button();

            prompt.Text = "POSI";
            textLabel.Text = promptText;
            textBox.Text = "";
            confirmation.Text = "OK";
            cancel.Text = Localizations.Lang.Anulo;

            confirmation.DialogResult = DialogResult.OK;
            cancel.DialogResult = DialogResult.Cancel;

            textLabel.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            confirmation.SetBounds(228, 72, 75, 23);
            cancel.SetBounds(309, 72, 75, 23);

            textLabel.AutoSize = true;
            // Adding Right to the default Top-Left anchor makes the box stretch or shrink with the
            // later width change.
            textBox.Anchor |= AnchorStyles.Right;
            confirmation.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // Set before the controls are added, so their anchor distances are measured against
            // 396; a new width of 300 then moves OK from 228 to 132.
            prompt.ClientSize = new System.Drawing.Size(396, 107);
            prompt.Controls.AddRange(new Control[] { textLabel, textBox, confirmation, cancel });

            // Calculate width based on text with some padding
            prompt.ClientSize = new System.Drawing.Size(Math.Max(300, textLabel.Right + 10), prompt.ClientSize.Height);

            prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
            prompt.StartPosition = FormStartPosition.CenterScreen;
            prompt.MinimizeBox = false;
            prompt.MaximizeBox = false;
            // Enter confirms and Esc cancels.
            prompt.AcceptButton = confirmation;
            prompt.CancelButton = cancel;

            // Modal; only OK returns what was typed, while Cancel, Esc or closing return nothing.
            return prompt.ShowDialog() == DialogResult.OK ? textBox.Text : string.Empty;
        }
    }

}
