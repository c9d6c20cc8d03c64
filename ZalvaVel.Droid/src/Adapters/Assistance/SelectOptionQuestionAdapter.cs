/*
 * Shows a question's options as buttons and highlights the one whose Name equals the answer passed
 * to SetQuestion. A tap raises OnOptionSelected with the question and the tapped option, then
 * redraws all buttons.
 */
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class SelectOptionQuestionAdapter : RecyclerView.Adapter
    {
        #region Fields
        readonly Android.Content.Context context;

        readonly QuestionModel question;

        /// <summary>
        /// The question's own Rules list, not a copy; positions index into it.
        /// </summary>
        readonly List<QuestionRule> options;

        /// <summary>
        /// Name of the option to highlight; set only through SetQuestion.
        /// </summary>
        string selectedAnswer;
        #endregion

        #region Constructors
        public SelectOptionQuestionAdapter(Android.Content.Context context, QuestionModel question )
        {
            this.context = context;
            this.question = question;
            this.options = question.Rules;
        }
        #endregion

        #region Properties
        public Action<QuestionModel, QuestionRule> OnOptionSelected;

        public override int ItemCount => this.options.Count();
        #endregion

        #region Public Methods
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var vehicle = options.ElementAt(position);
            var itemHolder = holder as ButtonViewHolder;

            // Underscores are shown as spaces, so "A_B" reads "A B"; the comparison below still
            // uses the raw Name.
            itemHolder.Button.Text = vehicle.Name.Replace("_"," ");

            if (options[position].Name  == selectedAnswer)
            {
                itemHolder.Button.SetTextColor(Color.White);
                // Highlighted style; the else branch restores the plain style, so a recycled
                // button does not keep it.
                itemHolder.Button.SetBackgroundResource(Resource.Color.midenex_blue_background_brand);
            }
            else
            {
                itemHolder.Button.SetTextColor(Color.Black);
                itemHolder.Button.SetBackgroundResource(Resource.Drawable.button_item_selection);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.button_item_selection_view, parent, false);
            return new ButtonViewHolder(view, OnClick);
        }

        #endregion

        #region Private Methods
        void OnClick(int position)
        {
            OnOptionSelected?.Invoke(this.question, this.options.ElementAt(position));
            // Every button is rebound after the callback, using the current selectedAnswer.
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Must be called before rows are bound for the stored answer to show as highlighted.
        /// </summary>
        public void SetQuestion(string selectedAnswer)
        {
            this.selectedAnswer = selectedAnswer;
        }
        #endregion
    }
}
