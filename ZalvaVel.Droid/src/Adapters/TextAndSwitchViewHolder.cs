/*
 * Two question rows, neither of which can be clicked as a whole. TextAndSwitchViewHolder reports
 * switch changes made by the user together with the row position. TextAndNumericControlViewHolder
 * steps a numeric answer between 1 and 5 with decrease and increase buttons, writes it back into
 * the bound QuestionModel and raises OnNumberQuestionAnswered.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

using ZalvaVel.Core.Business.Models;

namespace ZalvaVel.Droid.Adapters
{
    public class TextAndSwitchViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.textViewTitle)]
        public TextView Title { get; private set; }

        [InjectView(Resource.Id.textViewDescription)]
        public TextView Description { get; private set; }

        [InjectView(Resource.Id.switchButton)]
        public SwitchCompat Switch { get; private set; }

        public TextAndSwitchViewHolder(View itemView, Action<int, bool> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = false;

            Switch.CheckedChange += (sender, e) =>
            {
                // CheckedChange also fires when code sets Checked while binding; checking Pressed
                // passes on only the changes made by touch.
                if (Switch.Pressed)
                {
                    listener.Invoke(LayoutPosition, Switch.Checked);
                }
            };
        }
    }

    public class TextAndNumericControlViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.textViewTitle)]
        public TextView Title { get; private set; }

        [InjectView(Resource.Id.textViewDescription)]
        public TextView Description { get; private set; }

        [InjectView(Resource.Id.itemTextAndNumericControlDecrease)]
        public TextView Decrease { get; private set; }

        [InjectView(Resource.Id.itemTextAndNumericControlValue)]
        public TextView Value { get; private set; }

        [InjectView(Resource.Id.itemTextAndNumericControlIncrease)]
        public TextView Increase { get; private set; }

        /// <summary>
        /// This is a public delegate field, so assigning it replaces any earlier handler. It
        /// receives the changed question after each accepted step.
        /// </summary>
        public EventHandler<QuestionModel> OnNumberQuestionAnswered;
        private QuestionModel question;

        public TextAndNumericControlViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = false;

            // SetQuestion must run before any tap, because both handlers read question, and
            // SelectedAnswer must parse as an integer. From "3" a decrease stores "2", while at
            // "1" the tap does nothing.
            Decrease.Click += (object sender, EventArgs e) =>
            {
                var value = int.Parse(question.SelectedAnswer);
                if (value > 1)
                {
                    question.SelectedAnswer = (value - 1).ToString();

                    OnNumberQuestionAnswered?.Invoke(this, question);
                }
            };

            // Increase stops at 5: from "4" it stores "5", and from "5" nothing changes and no
            // event is raised. Value.Text is not updated here; the shown number changes only when
            // SetQuestion runs again.
            Increase.Click += (object sender, EventArgs e) =>
            {
                var value = int.Parse(question.SelectedAnswer);
                if (value < 5)
                {
                    question.SelectedAnswer = (value + 1).ToString();

                    OnNumberQuestionAnswered?.Invoke(this, question);
                }
            };
        }

        public void SetQuestion(QuestionModel question)
        {
            this.question = question;
            Title.Text = question.Title;
            Description.Text = question.Description;
            Value.Text = question.SelectedAnswer;
        }
    }
}
