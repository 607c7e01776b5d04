// Stand-in for the Google Play in-app billing plug-in: it answers unpaid to every purchase request, so that
// nothing is bought and nothing is granted.
using System;

public class GoogleIAB
{
    static readonly GoogleIAB instance = new GoogleIAB();

    public static GoogleIAB Instance() => instance;

    public void Purchase(string sku) => Console.WriteLine("GoogleIAB: purchase of " + sku + " not made: unpaid");
}
