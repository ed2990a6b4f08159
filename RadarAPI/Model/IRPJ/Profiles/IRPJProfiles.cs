/*
 * Exposes a static AutoMapper registration method whose body adds no mappings.
 */
using AutoMapper;

namespace Radar.API.Model.IRPJ.Profiles
{
	public static class IRPJProfiles
	{
		public static void Register(IMapperConfigurationExpression mapperConfig)
		{
		}
	}
}
