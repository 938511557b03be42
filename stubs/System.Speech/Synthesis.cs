// Stand-in for System.Speech.Synthesis, which Mono does not have: the synthesizer writes what it
// would say to standard output.
using System;

namespace System.Speech.Synthesis
{
    public enum VoiceGender
    {
        NotSet,
        Male,
        Female,
        Neutral
    }

    public sealed class SpeechSynthesizer : IDisposable
    {
        private VoiceGender gender = VoiceGender.NotSet;

        public void SelectVoiceByHints(VoiceGender gender)
        {
            this.gender = gender;
        }

        public void SetOutputToDefaultAudioDevice()
        {
        }

        public void SpeakAsync(string textToSpeak)
        {
            Console.WriteLine("[Speech " + gender + "] " + textToSpeak);
        }

        public void Dispose()
        {
        }
    }
}
