// Stand-in for Windows' speech recognizer and microphone (System.Speech), which Mono lacks.
// The microphone is the process's standard input: each word typed there is one utterance.
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace System.Speech.Recognition
{
    public enum RecognizeMode
    {
        Multiple
    }

    public class Choices
    {
        internal List<string> words = new List<string>();

        public void Add(params string[] phrases)
        {
            words.AddRange(phrases);
        }
    }

    public class GrammarBuilder
    {
        internal List<string> words = new List<string>();

        public void Append(Choices alternateChoices)
        {
            words.AddRange(alternateChoices.words);
        }
    }

    public class Grammar
    {
        internal List<string> words;

        public Grammar(GrammarBuilder builder)
        {
            words = new List<string>(builder.words);
        }
    }

    public class RecognitionResult
    {
        internal RecognitionResult(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public class SpeechRecognizedEventArgs : EventArgs
    {
        internal SpeechRecognizedEventArgs(string text)
        {
            Result = new RecognitionResult(text);
        }

        public RecognitionResult Result { get; private set; }
    }

    /// <summary>
    /// Carries no Result in this stub, unlike System.Speech, whose rejected-speech arguments hold
    /// the rejected recognition result.
    /// </summary>
    public class SpeechRecognitionRejectedEventArgs : EventArgs
    {
    }

    public class SpeechRecognitionEngine
    {
        List<string> words = new List<string>();
        TextReader input;

        public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;
        public event EventHandler<SpeechRecognitionRejectedEventArgs> SpeechRecognitionRejected;

        /// <summary>
        /// Adds the words at once in this stub, unlike System.Speech, which loads the grammar in
        /// the background and then raises LoadGrammarCompleted.
        /// </summary>
        public void LoadGrammarAsync(Grammar grammar)
        {
            words.AddRange(grammar.words);
        }

        /// <summary>
        /// Does nothing in this stub, unlike System.Speech, which pauses the recognizer and raises
        /// RecognizerUpdateReached.
        /// </summary>
        public void RequestRecognizerUpdate()
        {
        }

        public void SetInputToDefaultAudioDevice()
        {
            input = Console.In;
        }

        public void RecognizeAsync(RecognizeMode mode)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            Thread listener = new Thread(() => Listen(context));
            listener.IsBackground = true;
            listener.Start();
        }

        void Listen(SynchronizationContext context)
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                foreach (string heard in line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                {
                    // The choice as the grammar holds it, or null when the word is outside it.
                    string choice = words.Find(w => string.Equals(w, heard, StringComparison.OrdinalIgnoreCase));
                    if (context != null)
                    {
                        context.Post(_ => Raise(choice), null);
                    }
                    else
                    {
                        Raise(choice);
                    }
                }
            }
        }

        void Raise(string choice)
        {
            if (choice != null)
            {
                SpeechRecognized?.Invoke(this, new SpeechRecognizedEventArgs(choice));
            }
            else
            {
                SpeechRecognitionRejected?.Invoke(this, new SpeechRecognitionRejectedEventArgs());
            }
        }
    }
}
