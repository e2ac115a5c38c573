/*
 * Lists the modes a server can run in: normal, master, or slave variants.
 */
using System.ServiceModel;
using MDriven.WebApi.Client;

namespace AppCompleteGeneric
{
	public enum ServerMode
	{
		Normal,
		Master,
		ReadOnlySlave,
		ReadWriteSlave,
        HistorySlave
	}

}
