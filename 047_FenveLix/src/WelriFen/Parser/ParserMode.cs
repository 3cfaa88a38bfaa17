/*
 * Names three parser modes; Strict is first, so it is the default value.
 */
namespace WelriFen.Parser {
	public enum ParserMode {
		Strict,
		Tolerant,
		Generic
	}
}
