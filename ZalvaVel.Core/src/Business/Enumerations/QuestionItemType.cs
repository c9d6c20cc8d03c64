using System;

namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Answer input kind; values run from 0 in declaration order.
    /// </summary>
    public enum QuestionItemType
    {
        Boolean,
        SelectList,
        RadioList,
        Numeric,
        Principal,
        /// <summary>
        /// The names the questions list reads: a switch, options to pick and one option to choose.
        /// </summary>
        CheckBox = Boolean,
        CheckPlus = SelectList,
        RadioButton = RadioList
    }
}
