/*
 * Lists the channel kinds, TCP or HTTP, for publishing remote types.
 */
namespace RadarRemotoService
{
	internal enum RemoteTypePublicationChannel
	{
		Tcp,
		Http
	}
}
