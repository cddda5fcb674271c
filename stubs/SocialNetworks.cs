// Stand-in for the share SDK, which is not rebuilt: it prints what it would share.
using System;

public static class SocialNetworks
{
	public static void ShareURL(string title, string url) { Console.WriteLine("share \"" + title + "\" " + url); }
}
