/*
 * Declares a contract for an ORM test that exposes a single parameterless Run method.
 */
using TorveNor.Data.ORMapper;

namespace TorveNor.Tests.ORM
{
	public interface IORMTest 
	{ 
		void Run();
	}
}
