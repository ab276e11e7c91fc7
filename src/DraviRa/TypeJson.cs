/*
 * Names two kinds of JSON data: project info and build parameters.
 */
namespace DraviRa{
	public enum TypeJson{
		ProjectInfo, BuildParams
	}
}
