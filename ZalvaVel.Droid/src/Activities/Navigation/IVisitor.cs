/*
 * Visitor contract that receives a BaseActivity to act on.
 */
namespace ZalvaVel.Droid.Activities.Navigation
{
    public interface IVisitor
    {
        void Visit(BaseActivity baseActivity);
    }
}
