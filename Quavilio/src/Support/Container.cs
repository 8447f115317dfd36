/*
 * Component container whose service lookup falls back to an optional parent provider: its own
 * result wins, and the parent is asked only when that result is null.
 */
namespace Quavilio.Support {
   using System;
   public class Container : System.ComponentModel.Container {
		private IServiceProvider FParentServiceProvider;		
		public Container(IServiceProvider AParentServiceProvider)
		{
			FParentServiceProvider = AParentServiceProvider;
		}

		protected override object GetService(Type service)
		{
			object lService = base.GetService(service);
			if ((lService == null) && (FParentServiceProvider != null))
			{
				lService = FParentServiceProvider.GetService(service);
			}  
			return lService;      
		} 		
	}	 
}
