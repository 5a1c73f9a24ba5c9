// Stand-in for CardsView's PanCardView.Extensions namespace: the code only imports it (a using).
namespace PanCardView.Extensions
{
    public static class CardsViewExtensions
    {
    }
}
