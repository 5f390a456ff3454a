<%@ WebService Language="C#" Class="Service" %>
// A stand-in for the contest's recognition server, which can't be had here: each test hides a picture
// of n rows of m bytes (0 or 1) made by a Random seeded with the test number, so nothing is kept between calls.
using System;
using System.Web.Services;

[WebService(Namespace="http://konkurs.elmevia.com")]
public class Service : WebService
{
	private static byte[][] Picture(int test)
	{
		Random random = new Random(test);
		byte[][] picture = new byte[random.Next(3, 13)][];
		int m = random.Next(3, 13);
		for (int i = 0; i < picture.Length; i++)
		{
			picture[i] = new byte[m];
			for (int j = 0; j < m; j++)
			{
				picture[i][j] = (byte)random.Next(2);
			}
		}
		return picture;
	}

	[WebMethod]
	public int Init(int test, out int n, out int m)
	{
		n = 0;
		m = 0;
		if (test < 1)
		{
			return -1;
		}
		byte[][] picture = Picture(test);
		n = picture.Length;
		m = picture[0].Length;
		return 0;
	}

	[WebMethod]
	public int Query(int test, byte[][] A, out int dist)
	{
		dist = -1;
		if (test < 1 || A == null)
		{
			return -1;
		}
		byte[][] picture = Picture(test);
		if (A.Length != picture.Length)
		{
			return -1;
		}
		int differ = 0;
		for (int i = 0; i < A.Length; i++)
		{
			if (A[i] == null || A[i].Length != picture[i].Length)
			{
				return -1;
			}
			for (int j = 0; j < A[i].Length; j++)
			{
				if (A[i][j] != picture[i][j])
				{
					differ++;
				}
			}
		}
		dist = differ;
		return 0;
	}
}
