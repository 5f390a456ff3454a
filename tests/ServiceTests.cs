/*
 * Checks the web service's Init and Query calls in their synchronous, Begin/End and event-based
 * forms, expecting each form to give the same answers. Init must come first, because it reports
 * the picture size n by m that Query needs. Each event test awaits the completed event through a
 * TaskCompletionSource, so the Timeout attribute fails the test if the event never arrives.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;
namespace Konkurs
{
	// Runs against the stand-in server that stubs/start serves on this machine.
	public class ServiceTests
	{
		private const int Test = 3;

		private static Service Connect(string url = "http://127.0.0.1:8000/Recognition/Service.asmx")
		{
			Service service = new Service();
			service.Url = url;
			return service;
		}

		/// <summary>
		/// Calls Init, builds n rows of m zero bytes, and queries that all-zero picture, so dist
		/// gives the baseline distance that the other tests compare against.
		/// </summary>
		private static byte[][] Blank(Service service, ref int dist)
		{
			int n = 0;
			int m = 0;
			Assert.Equal(0, service.Init(Test, ref n, ref m));
			byte[][] A = new byte[n][];
			for (int i = 0; i < n; i++)
			{
				A[i] = new byte[m];
			}
			Assert.Equal(0, service.Query(Test, A, ref dist));
			return A;
		}

		[Fact]
		public void InitAnswersThePictureSize()
		{
			int n = 0;
			int m = 0;
			Assert.Equal(0, Connect().Init(Test, ref n, ref m));
			// InRange is inclusive, so a size from 1 to 12 passes on each side.
			Assert.InRange(n, 1, 12);
			Assert.InRange(m, 1, 12);
		}

		[Fact]
		public void QueryCountsTheCellsThatDiffer()
		{
			Service service = Connect();
			int dist = 0;
			int flipped = 0;
			byte[][] A = Blank(service, ref dist);
			A[0][0] = 1;
			Assert.Equal(0, service.Query(Test, A, ref flipped));
			// Changing one cell from 0 to 1 must move the distance by exactly one in either
			// direction: with a baseline of 5, the new distance must be 4 or 6.
			Assert.Equal(1, Math.Abs(flipped - dist));
		}

		[Fact(Timeout = 10000)]
		public async Task InitAsynchronouslyAgreesWithInit()
		{
			Service service = Connect();
			int n = 0;
			int m = 0;
			int endN = 0;
			int endM = 0;
			int result = service.Init(Test, ref n, ref m);
			Assert.Equal(result, service.EndInit(service.BeginInit(Test, null, null), ref endN, ref endM));
			Assert.Equal(new[] { n, m }, new[] { endN, endM });
			TaskCompletionSource<InitCompletedEventArgs> done = new TaskCompletionSource<InitCompletedEventArgs>();
			service.InitCompleted += (sender, e) => done.SetResult(e);
			service.InitAsync(Test, "init");
			InitCompletedEventArgs completed = await done.Task;
			Assert.Equal("init", completed.UserState);
			Assert.Equal(new[] { result, n, m }, new[] { completed.Result, completed.n, completed.m });
		}

		[Fact(Timeout = 10000)]
		public async Task QueryAsynchronouslyAgreesWithQuery()
		{
			Service service = Connect();
			int dist = 0;
			int endDist = 0;
			byte[][] A = Blank(service, ref dist);
			Assert.Equal(0, service.EndQuery(service.BeginQuery(Test, A, null, null), ref endDist));
			Assert.Equal(dist, endDist);
			TaskCompletionSource<QueryCompletedEventArgs> done = new TaskCompletionSource<QueryCompletedEventArgs>();
			service.QueryCompleted += (sender, e) => done.SetResult(e);
			service.QueryAsync(Test, A, "query");
			QueryCompletedEventArgs completed = await done.Task;
			Assert.Equal("query", completed.UserState);
			Assert.Equal(new[] { 0, dist }, new[] { completed.Result, completed.dist });
		}

		[Fact(Timeout = 10000)]
		public async Task CancelAsyncCancelsAPendingQuery()
		{
			Service service = Connect();
			int dist = 0;
			byte[][] A = Blank(service, ref dist);
			TaskCompletionSource<QueryCompletedEventArgs> done = new TaskCompletionSource<QueryCompletedEventArgs>();
			service.QueryCompleted += (sender, e) => done.SetResult(e);
			service.QueryAsync(Test, A, "cancel");
			// CancelAsync is given the same user state as the pending QueryAsync call, and that
			// state is what picks the call to cancel.
			service.CancelAsync("cancel");
			Assert.True((await done.Task).Cancelled);
		}

		[Fact(Timeout = 10000)]
		public async Task InitAsyncWithNoServerRaisesTheError()
		{
			// Nothing is expected to listen on port 1, so the call fails and the error arrives
			// through the event.
			Service service = Connect("http://127.0.0.1:1/Recognition/Service.asmx");
			TaskCompletionSource<InitCompletedEventArgs> done = new TaskCompletionSource<InitCompletedEventArgs>();
			service.InitCompleted += (sender, e) => done.SetResult(e);
			service.InitAsync(Test);
			InitCompletedEventArgs completed = await done.Task;
			Assert.NotNull(completed.Error);
			// Reading Result when Error is set throws instead of returning a value.
			Assert.Throws<TargetInvocationException>(() => completed.Result);
		}
	}
}
