/*
 * Shows a form of questions, each drawn by a holder chosen from its QuestionItemType: a switch for
 * CheckBox, a number control for Numeric, and a two-column grid of option buttons for CheckPlus
 * and RadioButton. Whatever the control, an answer is written into the question's SelectedAnswer
 * as a string and the question is passed to OnQuestionAnswered. The first question of the given
 * sequence is left out, so the shown list starts with the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class QuestionsAdapter : RecyclerView.Adapter
    {
        #region Fields
        readonly Android.Content.Context context;

        readonly List<QuestionModel> questions;

        /// <summary>
        /// Last question answered; each handler sets it before raising OnQuestionAnswered.
        /// </summary>
        QuestionModel auxQuestion;
        #endregion

        #region Properties
        public Action<QuestionModel> OnQuestionAnswered;

        public override int ItemCount => questions.Count();
        #endregion

        #region Constructor

        public QuestionsAdapter(Android.Content.Context context, IEnumerable<QuestionModel> questions)
        {
            this.context = context;
            // Skip(1) drops the first question. For example, with questions Q1, Q2 and Q3,
            // position 0 is Q2 and ItemCount is 2.
            this.questions = questions.Skip(1).ToList();
        }
        #endregion

        #region Public Methods

        public override int GetItemViewType(int position)
        {
            // The enum's integer value is the view type, which OnCreateViewHolder turns back into
            // a holder; other types throw ArgumentException there.
            return (int)this.questions[position].Type;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var question = questions.ElementAt(position);

            switch (question.Type)
            {
                case QuestionItemType.CheckBox:
                    var checkboxHolder = holder as TextAndSwitchViewHolder;
                    checkboxHolder.Title.Text = question.Title;
                    checkboxHolder.Description.Text = question.Description;
                    // A null answer reads as unchecked; bool.Parse ignores case, so a stored
                    // "true" or "false" both parse, while any other text throws FormatException.
                    checkboxHolder.Switch.Checked = bool.Parse(question.SelectedAnswer ?? "false");
                    break;
                case QuestionItemType.Numeric:
                    var numericHolder = holder as TextAndNumericControlViewHolder;
                    numericHolder.SetQuestion(question);
                    // Recycled holders keep their subscriptions, so removing the handler first
                    // leaves exactly one and each answer is reported once.
                    numericHolder.OnNumberQuestionAnswered -= NumericViewHolder_OnNumberQuestionAnswered;
                    numericHolder.OnNumberQuestionAnswered += NumericViewHolder_OnNumberQuestionAnswered;
                    break;
                case QuestionItemType.CheckPlus:
                case QuestionItemType.RadioButton:
                    var optionsHolder = holder as SectionViewHolder;
                    optionsHolder.Title.Text = question.Title;
                    // A new grid layout manager and options adapter are created on every bind,
                    // carrying the stored answer so the chosen option is highlighted.
                    optionsHolder.ReclyclerView.SetLayoutManager(new GridLayoutManager(context, 2));
                    var optionsAdapter = new SelectOptionQuestionAdapter(context, question);
                    optionsAdapter.OnOptionSelected -= OptionsAdapter_OnOptionSelected;
                    optionsAdapter.OnOptionSelected += OptionsAdapter_OnOptionSelected;
                    optionsAdapter.SetQuestion(question.SelectedAnswer);
                    optionsHolder.ReclyclerView.SetAdapter(optionsAdapter);
                    break;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                case (int)QuestionItemType.CheckBox:
                    var checkView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.checkbox_question, parent, false);
                    // The switch holder reports the position and the new checked state to
                    // OnCheckedChange.
                    return new TextAndSwitchViewHolder(checkView, OnCheckedChange);
                case (int)QuestionItemType.Numeric:
                    var numericView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.numeric_question, parent, false);
                    return new TextAndNumericControlViewHolder(numericView);
                case (int)QuestionItemType.CheckPlus:
                case (int)QuestionItemType.RadioButton:
                    var sectionView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.options_question, parent, false);
                    return new SectionViewHolder(sectionView);
                default:
                    throw new ArgumentException();
            }
        }
        #endregion

        #region Private Methods
        void OnCheckedChange(int position, bool value)
        {
            auxQuestion = questions.ElementAt(position);
            // Stored as lowercase text: true becomes "True" from ToString and then "true".
            auxQuestion.SelectedAnswer = value.ToString().ToLower();
            OnQuestionAnswered?.Invoke(auxQuestion);

        }

        void OnValueChange(int position, int value)
        {
            auxQuestion = questions.ElementAt(position);
            // The number is stored as its decimal text, so 3 becomes "3".
            auxQuestion.SelectedAnswer = value.ToString();
            OnQuestionAnswered?.Invoke(auxQuestion);

        }

        void OptionsAdapter_OnOptionSelected(QuestionModel question, QuestionRule option)
        {
            auxQuestion = question;
            // The option's raw Name, with any underscores, becomes the answer.
            auxQuestion.SelectedAnswer = option.Name;
            OnQuestionAnswered?.Invoke(auxQuestion);
        }

        void NumericViewHolder_OnNumberQuestionAnswered(object sender, QuestionModel question)
        {
            auxQuestion = question;
            auxQuestion.SelectedAnswer = question.SelectedAnswer;
            OnQuestionAnswered?.Invoke(auxQuestion);
        }
        #endregion
    }
}
