/*
 * Element half of a visitor pattern, taking a visitor through Accept.
 */
namespace ZalvaVel.Droid.Activities.Navigation.Visitor
{
    public interface IElement
    {
        void Accept(IVisitor visitor);
    }
}
