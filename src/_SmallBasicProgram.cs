/// <summary>
/// Runs a console word-guessing game: _Main stores a word, its letter count and a try budget in
/// static fields, then calls guessingcycle repeatedly while tries stays above zero. Each cycle
/// prompts in the text window and stores the typed line in the shared guess field.
/// </summary>
internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive lettersinword;
    private static Microsoft.SmallBasic.Library.Primitive word;
    private static Microsoft.SmallBasic.Library.Primitive tries;
    private static Microsoft.SmallBasic.Library.Primitive guess;

    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"Easy Hangman";
        lettersinword = (Microsoft.SmallBasic.Library.Primitive)7d;
        word = (Microsoft.SmallBasic.Library.Primitive)"buzzing";
        tries = (Microsoft.SmallBasic.Library.Primitive)6d;
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Welcome to Super Easy Hangman");
        while (true)
        {
            // The comparison yields a Primitive, so ConvertToBoolean turns it into a bool; the
            // loop exits once tries is zero or less.
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(tries > (Microsoft.SmallBasic.Library.Primitive)0d))
            {
                break;
            }
            guessingcycle();
        }

        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }

    internal static void guessingcycle()
    {
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"Guess the Word: ");
        // Read waits for the user to enter a line of text.
        guess = Microsoft.SmallBasic.Library.TextWindow.Read();
    }
}
