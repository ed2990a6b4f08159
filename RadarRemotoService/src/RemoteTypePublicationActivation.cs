/*
 * Lists the activation modes a remotely published type can use.
 */
namespace RadarRemotoService
{
	internal enum RemoteTypePublicationActivation
	{
		Singleton,
		SingleCall,
		ClientActivated
	}
}
