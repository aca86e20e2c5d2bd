/*
 * Prints the given Chartboost close count as one console line through MonoBehaviour.print.
 */
using UnityEngine;

public class GoogleEvents : SingeltonBase<GoogleEvents>
{
    public void ChartboostEvent(int count)
    {
        print("Google event: Chartboost closes " + count);
    }
}
