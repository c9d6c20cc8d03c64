/*
 * Rewrites an EditText after each edit into a "$" sign followed by the number formatted with the
 * "###,###" pattern, which shows no fraction digits. The watcher removes itself while rewriting so
 * its own change does not trigger it again, then re-adds itself. Input is parsed with the caller's
 * DecimalFormat pattern after grouping separators are stripped and the first character is dropped.
 * The caret keeps its distance from the end, and parse failures are only logged.
 */
using Android.Text;
using Android.Widget;
using Java.Lang;
using Java.Text;
using System;

namespace ZalvaVel.Droid.CustomComponents.UI
{
    public class CurrencyTextWatcher : Java.Lang.Object, ITextWatcher
    {
        const string symbolPeso = "$";
        const int one = 1;
        private EditText editText;
        private DecimalFormat referenceFormat;
        private DecimalFormat incommingFormat;
        private int trailingZeroCount;

        public CurrencyTextWatcher(EditText editText, string pattern)
        {
            this.editText = editText;
            referenceFormat = new DecimalFormat("###,###");
            incommingFormat = new DecimalFormat(pattern);
            incommingFormat.DecimalSeparatorAlwaysShown = true;
        }

        public void AfterTextChanged(IEditable s)
        {
            editText.RemoveTextChangedListener(this);
            if (!string.IsNullOrEmpty(editText.Text))
            {
                try
                {
                    // Length before the rewrite, used to shift the caret by however much the text
                    // grew or shrank.
                    int index = editText.Text.Length;
                    var cadena = s.ToString().Replace(incommingFormat.DecimalFormatSymbols.GroupingSeparator.ToString(), string.Empty);

                    // A string of one character is parsed as it is; a longer one skips its first
                    // character.
                    Number base1 = (cadena.Length <= one)
                                   ? incommingFormat.Parse(cadena)
                                   : incommingFormat.Parse(cadena.Substring(one, cadena.Length - one));
                    int start = editText.SelectionStart;
                    editText.Text = $"{symbolPeso}" + referenceFormat.Format(base1);
                    int newIndex = editText.Text.Length;
                    // Example with a comma separator: a digit typed into "$999" gives "$9999" with
                    // the caret at 3; the result "$9,999" is one longer, so the caret moves to 4,
                    // after the same digit.
                    int selection = start + (newIndex - index);
                    // A caret at 0 or at the very end falls through to the last position; both
                    // remaining branches put it at the end.
                    if (selection > 0 && selection < editText.Text.Length)
                    {
                        editText.SetSelection(selection);
                    }
                    else if (trailingZeroCount > -1)
                    {
                        editText.SetSelection(editText.Text.Length);
                    }
                    else
                    {
                        editText.SetSelection(editText.Text.Length);
                    }
                }
                catch (System.Exception exception)
                {
                    // On failure the text stays as typed, and the listener is still re-added below
                    // because that call sits outside the try.
                    System.Console.WriteLine($"input currency:{exception}");
                }
            }
            editText.AddTextChangedListener(this);
        }

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
        }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
            // Counts the zeros at the end of the text after the first grouping separator,
            // resetting on any other character; with a comma separator "$1,200" gives 2, and with
            // no separator it stays 0.
            trailingZeroCount = default(int);

            int index = s.ToString().IndexOf(incommingFormat.DecimalFormatSymbols.GroupingSeparator.ToString(), StringComparison.Ordinal);

            if (index > -1)
            {
                index++;
                for (; index < s.ToString().Length; index++)
                {
                    if (s.CharAt(index) == '0')
                    {
                        trailingZeroCount++;
                    }
                    else
                    {
                        trailingZeroCount = 0;
                    }
                }
            }
        }
    }
}
