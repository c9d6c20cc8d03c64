// Stand-in for the com.lilarcor.brownie namespace a few files import beside Cheeseknife (nothing of it is used).
namespace com.lilarcor.brownie
{
    internal static class Brownie
    {
    }
}
