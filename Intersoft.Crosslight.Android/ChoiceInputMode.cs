/*
 * List selection modes; Radio and SingleChoice alias Single, MultipleChoice aliases Multiple.
 */
using System;
namespace Intersoft.Crosslight.Android
{
    public enum ChoiceInputMode
    {
        Single = 1,
        Multiple = 2,
        None = 0,
        SingleChoice = Single, MultipleChoice = Multiple, Radio = Single
    }
}
