/*
 * Names single characters as constants, grouped as lowercase letters, uppercase letters, digits,
 * punctuation and control characters.
 */
namespace com.pritavo.util.strings
{
    /// <summary>
    /// Because these are const, each value is compiled into the code that uses it, so changing one
    /// means rebuilding its callers.
    /// </summary>
    public class Chars
    {
        /// <summary>
        /// The lowercase letters follow the rows of a QWERTY keyboard (q to p, a to l, z to m)
        /// rather than alphabetical order, so find a letter by its name, not by its position.
        /// </summary>
        public const char q = 'q';
        public const char w = 'w';
        public const char e = 'e';
        public const char r = 'r';
        public const char t = 't';
        public const char y = 'y';
        public const char u = 'u';
        public const char i = 'i';
        public const char o = 'o';
        public const char p = 'p';
        public const char a = 'a';
        public const char s = 's';
        public const char d = 'd';
        public const char f = 'f';
        public const char g = 'g';
        public const char h = 'h';
        public const char j = 'j';
        public const char k = 'k';
        public const char l = 'l';
        public const char z = 'z';
        public const char x = 'x';
        public const char c = 'c';
        public const char v = 'v';
        public const char b = 'b';
        public const char n = 'n';
        public const char m = 'm';

        /// <summary>
        /// The uppercase letters are alphabetical except that V comes before U; every value still
        /// matches its name.
        /// </summary>
        public const char A = 'A';
        public const char B = 'B';
        public const char C = 'C';
        public const char D = 'D';
        public const char E = 'E';
        public const char F = 'F';
        public const char G = 'G';
        public const char H = 'H';
        public const char I = 'I';
        public const char J = 'J';
        public const char K = 'K';
        public const char L = 'L';
        public const char M = 'M';
        public const char N = 'N';
        public const char O = 'O';
        public const char P = 'P';
        public const char Q = 'Q';
        public const char R = 'R';
        public const char S = 'S';
        public const char T = 'T';
        public const char V = 'V';
        public const char U = 'U';
        public const char W = 'W';
        public const char X = 'X';
        public const char Y = 'Y';
        public const char Z = 'Z';

        /// <summary>
        /// The digits run from 1 to 9 and then 0, as on a keyboard's top row; each name starts with
        /// an underscore because an identifier cannot begin with a digit.
        /// </summary>
        public const char _1 = '1';
        public const char _2 = '2';
        public const char _3 = '3';
        public const char _4 = '4';
        public const char _5 = '5';
        public const char _6 = '6';
        public const char _7 = '7';
        public const char _8 = '8';
        public const char _9 = '9';
        public const char _0 = '0';

        /// <summary>
        /// Some names differ from the common name for the character, so check the literal: Number
        /// holds '#', CarrotUp holds '^', and ApostropheLeft holds '`'.
        /// </summary>
        public const char Space = ' ';
        public const char CurlyBraceLeft = '{';
        public const char CurlyBraceRight = '}';
        public const char SquareBracketLeft = '[';
        public const char SquareBracketRight = ']';
        public const char SemiColon = ';';
        public const char DoubleQuote = '\"';
        public const char Colon = ':';
        public const char Equal = '=';
        public const char Exclamation = '!';
        public const char At = '@';
        public const char Number = '#';
        public const char Dollar = '$';
        public const char Percent = '%';
        public const char CarrotLeft = '<';
        public const char CarrotRight = '>';
        public const char CarrotUp = '^';
        public const char Comma = ',';
        public const char Period = '.';
        public const char Ampersand = '&';
        public const char Asterisk = '*';
        public const char ParentheseLeft = '(';
        public const char ParentheseRight = ')';
        public const char Dash = '-';
        public const char Underscore = '_';
        public const char Plus = '+';
        public const char ApostropheLeft = '`';
        public const char Apostrophe = '\'';
        public const char Tilde = '~';
        public const char SlashForward = '/';
        public const char SlashBack = '\\';
        public const char Question = '?';
        public const char Pipe = '|';
        
        /// <summary>
        /// Tab, NewLine and CarriageReturn are single chars, while CarriageReturnNewLine is a
        /// two-character string, since a char holds only one character.
        /// </summary>
        public const char Tab = '\t';
        public const char NewLine = '\n';
        public const char CarriageReturn = '\r';
        public const string CarriageReturnNewLine = "\r\n";
        /// <summary>
        /// In a C# char literal '\b' is the backspace control character, not a regex word boundary.
        /// </summary>
        public const char Backspace = '\b';
    }
}
