using System;
namespace Konkurs
{
	// Usage: Example URL TEST. Asks the service at URL for test TEST's size and sends it an all-zero picture.
	public static class Example
	{
		public static void Main(string[] args)
		{
			Service service = new Service();
			service.Url = args[0];
			int test = int.Parse(args[1]);
			int n = 0;
			int m = 0;
			int dist = 0;
			Console.WriteLine("Init: {0}, n = {1}, m = {2}", service.Init(test, ref n, ref m), n, m);
			byte[][] A = new byte[n][];
			for (int i = 0; i < n; i++)
			{
				A[i] = new byte[m];
			}
			Console.WriteLine("Query: {0}, dist = {1}", service.Query(test, A, ref dist), dist);
		}
	}
}
