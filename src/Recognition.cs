using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
namespace Konkurs
{
	using System;
	using System.Threading;
	using System.Web.Services;
	using System.Diagnostics;
	using System.Web.Services.Description;
	using System.Web.Services.Protocols;
	using System.ComponentModel;
	using System.Xml.Serialization;

	[GeneratedCode("wsdl", "2.0.50727.3038")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[WebServiceBinding(Name="ServiceSoap", Namespace="http://konkurs.elmevia.com")]
	public class Service : SoapHttpClientProtocol 
	{
		
		private SendOrPostCallback InitOperationCompleted;
		
		private SendOrPostCallback QueryOperationCompleted;
		
		private InitCompletedEventHandler initCompletedHandler;
		
		private QueryCompletedEventHandler queryCompletedHandler;

		public event InitCompletedEventHandler InitCompleted
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.initCompletedHandler = ((InitCompletedEventHandler)(global::System.Delegate.Combine(this.initCompletedHandler, value)));
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.initCompletedHandler = ((InitCompletedEventHandler)(global::System.Delegate.Remove(this.initCompletedHandler, value)));
			}
		}
		
		[SpecialName]
		protected void raise_InitCompleted(object sender, InitCompletedEventArgs e)
		{
			InitCompletedEventHandler handler = null;
			handler = this.initCompletedHandler;
			if (handler != null)
			{
				handler.Invoke(sender, e);
			}
		}
		
		public event QueryCompletedEventHandler QueryCompleted
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.queryCompletedHandler = ((QueryCompletedEventHandler)(global::System.Delegate.Combine(this.queryCompletedHandler, value)));
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.queryCompletedHandler = ((QueryCompletedEventHandler)(global::System.Delegate.Remove(this.queryCompletedHandler, value)));
			}
		}
		
		[SpecialName]
		protected void raise_QueryCompleted(object sender, QueryCompletedEventArgs e)
		{
			QueryCompletedEventHandler handler = null;
			handler = this.queryCompletedHandler;
			if (handler != null)
			{
				handler.Invoke(sender, e);
			}
		}

		public Service() 
		{
			bool succeeded = false;
			try
			{
				this.Url = "http://10.0.0.63:8000/Recognition/Service.asmx";
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					this.Dispose(true);
				}
			}
		}
		
		[SoapDocumentMethod("http://konkurs.elmevia.com/Init", RequestNamespace="http://konkurs.elmevia.com", ResponseNamespace="http://konkurs.elmevia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int Init(int test, ref int n, ref int m) 
		{
			object[] results = null;
			object[] parameters = null;
			parameters = new object[1];
			parameters[0] = test;
			results = this.Invoke("Init", parameters);
			n = ((int)(results[1]));
			m = ((int)(results[2]));
			return ((int)(results[0]));
		}
		
		public global::System.IAsyncResult BeginInit(int test, AsyncCallback callback, object asyncState) 
		{
			object[] parameters = null;
			parameters = new object[1];
			parameters[0] = test;
			return this.BeginInvoke("Init", parameters, callback, asyncState);
		}
		
		public int EndInit(global::System.IAsyncResult asyncResult, ref int n, ref int m) 
		{
			object[] results = null;
			results = this.EndInvoke(asyncResult);
			n = ((int)(results[1]));
			m = ((int)(results[2]));
			return ((int)(results[0]));
		}
		
		public void InitAsync(int test, object userState) 
		{
			object[] parameters = null;
			if ((this.InitOperationCompleted == null))
			{
				this.InitOperationCompleted = new SendOrPostCallback(this.OnInitOperationCompleted);
			}
			parameters = new object[1];
			parameters[0] = test;
			this.InvokeAsync("Init", parameters, this.InitOperationCompleted, userState);
		}
		
		public void InitAsync(int test) 
		{
			this.InitAsync(test, null);
		}

		private void OnInitOperationCompleted(object arg)
		{
			InvokeCompletedEventArgs invokeArgs = null;
			invokeArgs = ((InvokeCompletedEventArgs)(arg));
			this.raise_InitCompleted(this, new InitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
		
		[SoapDocumentMethod("http://konkurs.elmevia.com/Query", RequestNamespace="http://konkurs.elmevia.com", ResponseNamespace="http://konkurs.elmevia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int Query(int test, byte[][] A, ref int dist) 
		{
			object[] parameters = null;
			object[] results = null;
			parameters = new object[2];
			parameters[0] = test;
			parameters[1] = A;
			results = this.Invoke("Query", parameters);
			dist = ((int)(results[1]));
			return ((int)(results[0]));
		}
		
		public global::System.IAsyncResult BeginQuery(int test, byte[][] A, AsyncCallback callback, object asyncState) 
		{
			object[] parameters = null;
			parameters = new object[2];
			parameters[0] = test;
			parameters[1] = A;
			return this.BeginInvoke("Query", parameters, callback, asyncState);
		}
		
		public int EndQuery(global::System.IAsyncResult asyncResult, ref int dist) 
		{
			object[] results = null;
			results = this.EndInvoke(asyncResult);
			dist = ((int)(results[1]));
			return ((int)(results[0]));
		}
		
		public void QueryAsync(int test, byte[][] A, object userState) 
		{
			object[] parameters = null;
			if ((this.QueryOperationCompleted == null))
			{
				this.QueryOperationCompleted = new SendOrPostCallback(this.OnQueryOperationCompleted);
			}
			parameters = new object[2];
			parameters[0] = test;
			parameters[1] = A;
			this.InvokeAsync("Query", parameters, this.QueryOperationCompleted, userState);
		}
		
		public void QueryAsync(int test, byte[][] A) 
		{
			this.QueryAsync(test, A, null);
		}

		private void OnQueryOperationCompleted(object arg)
		{
			InvokeCompletedEventArgs invokeArgs = null;
			invokeArgs = ((InvokeCompletedEventArgs)(arg));
			this.raise_QueryCompleted(this, new QueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
		
		public new void CancelAsync(object userState) 
		{
			base.CancelAsync(userState);
		}
	}
}

namespace Konkurs
{
	using System;
	using System.Web.Services;
	using System.Diagnostics;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using System.ComponentModel;

	[GeneratedCode("wsdl", "2.0.50727.3038")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class InitCompletedEventArgs : AsyncCompletedEventArgs 
	{
		
		private object[] results;

		internal InitCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		
		public int Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[0]));
			}
		}
		
		public int n
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[1]));
			}
		}
		
		public int m
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[2]));
			}
		}
	}
}

namespace Konkurs
{
	using System;
	using System.Web.Services;
	using System.Diagnostics;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using System.ComponentModel;

	[GeneratedCode("wsdl", "2.0.50727.3038")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class QueryCompletedEventArgs : AsyncCompletedEventArgs 
	{
		
		private object[] results;

		internal QueryCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		
		public int Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[0]));
			}
		}
		
		public int dist
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[1]));
			}
		}
	}
}

namespace Konkurs
{
	using System;
	using System.Web.Services;

	[GeneratedCode("wsdl", "2.0.50727.3038")]
	public delegate void InitCompletedEventHandler(object sender, InitCompletedEventArgs e);

	[GeneratedCode("wsdl", "2.0.50727.3038")]
	public delegate void QueryCompletedEventHandler(object sender, QueryCompletedEventArgs e);
}
