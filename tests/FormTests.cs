using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AuSharp;
using LBSoft.IndustrialCtrls.Leds;
using LBSoft.IndustrialCtrls.Meters;
using MeterControlLibrary;
using Signal_Generator;
using Xunit;

namespace SignalGenerator.Tests
{
    public class FormTests
    {
        /// <summary>
        /// The level knob's setting is read back here from the mixer of the first wave-out device.
        /// </summary>
        [DllImport("winmm.dll")]
        static extern int waveOutGetVolume(IntPtr hwo, out uint dwVolume);

        //the form as Main creates it, shown so that its buttons can be clicked
        static signalGeneratorForm OpenForm()
        {
            signalGeneratorForm form = new signalGeneratorForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested containers too; Single throws if the name is missing or matches more
        /// than one control.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Reads a private field by name; a renamed field makes GetField return null and this
        /// throw.
        /// </summary>
        static object Field(Form form, string name)
        {
            return typeof(signalGeneratorForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        //waits for the generator thread and returns the player it left playing
        static SoundPlayer Playing(Form form)
        {
            ((Thread)Field(form, "generatorThread")).Join();
            // The field is read only after Join, so it holds the player the thread made; Started
            // then waits until that player has opened its device.
            return GeneratorTests.Started((SoundPlayer)Field(form, "signal"));
        }

        static void Choose(Form form, string list, string item)
        {
            ComboBox comboBox = Find<ComboBox>(form, list);
            // IndexOf gives -1 for an item not in the list, which clears the selection instead of
            // choosing it.
            comboBox.SelectedIndex = comboBox.Items.IndexOf(item);
        }

        [Fact]
        public void MainWindowOpensWithSineAt1000Hz()
        {
            using (signalGeneratorForm form = OpenForm())
            {
                Assert.Equal("Signal Generator", form.Text);
                Assert.True(Find<RadioButton>(form, "sineRadioButton").Checked);
                Assert.True(Find<RadioButton>(form, "tenKRadioButton").Checked);
                Assert.Equal(1000, Find<LBDigitalMeter>(form, "frequencyDigitalMeter").Value);
                Assert.Equal(10, Find<meterControl>(form, "levelMeterControl").NeedleValue);
                Assert.Equal(LBLed.LedState.Off, Find<LBLed>(form, "onLed").State);
            }
        }

        [Fact]
        public void KnobsAndRangeSetTheFrequency()
        {
            using (signalGeneratorForm form = OpenForm())
            {
                LBDigitalMeter display = Find<LBDigitalMeter>(form, "frequencyDigitalMeter");
                Find<Knob>(form, "courseFreqknob").Value = 25;
                Find<Knob>(form, "fineFreqKnob").Value = 30;
                // On the ten-k range, course 25 and fine 30 give 25 × 100 + 30 = 2530.
                Assert.Equal(2530, display.Value);

                Find<RadioButton>(form, "squareRadioButton").Checked = true;
                Find<Knob>(form, "fineFreqKnob").Value = 0;
                Find<RadioButton>(form, "twentyKRadioButton").Checked = true;
                Find<Knob>(form, "courseFreqknob").Value = 50;
                Assert.Equal(15000, display.Value);
                // Choosing the twenty-k range disables every shape but sine and moves a chosen
                // square back to sine.
                foreach (string shape in new[] { "squareRadioButton", "trianglarRadioButton", "sawtoothRadioButton" })
                    Assert.False(Find<RadioButton>(form, shape).Enabled);
                Assert.True(Find<RadioButton>(form, "sineRadioButton").Checked);
            }
        }

        [Fact]
        public void LevelKnobSetsTheMixerAndTheNeedle()
        {
            using (signalGeneratorForm form = OpenForm())
            {
                Find<Knob>(form, "levelKnob").Value = 50;
                uint volume;
                waveOutGetVolume(IntPtr.Zero, out volume);
                // Both 16-bit halves hold the same value, so left and right are set alike.
                Assert.Equal(0x7FEE7FEEu, volume);
                Assert.Equal(50, Find<meterControl>(form, "levelMeterControl").NeedleValue);
            }
        }

        [Fact]
        public void StartPlaysRestartsAndStopEndsIt()
        {
            using (signalGeneratorForm form = OpenForm())
            {
                LBLed led = Find<LBLed>(form, "onLed");
                // Stop before any Start must leave the led off and not fail with no player.
                Find<Button>(form, "stopButton").PerformClick();
                Assert.Equal(LBLed.LedState.Off, led.State);

                Find<Button>(form, "startButton").PerformClick();
                Assert.Equal(LBLed.LedState.On, led.State);
                SoundPlayer sine = Playing(form);
                Assert.NotNull(sine);

                Find<RadioButton>(form, "squareRadioButton").Checked = true;
                SoundPlayer square = Playing(form);
                // A shape change while playing replaces the player, and the old one must be
                // stopped.
                Assert.NotSame(sine, square);
                Assert.True(GeneratorTests.Stopped(sine));
                // Only the first second is checked; the square keeps to full scale or silence.
                Assert.All(GeneratorTests.ReadWave(square, 44100, 10).Take(44100), v => Assert.Contains((int)v, new[] { 32767, -32767, 0 }));

                //a new frequency restarts the output, but not white noise
                Find<Knob>(form, "courseFreqknob").Value = 20;
                Assert.NotSame(square, Playing(form));
                Find<RadioButton>(form, "whiteNoiseRadioButton").Checked = true;
                SoundPlayer noise = Playing(form);
                Find<Knob>(form, "fineFreqKnob").Value = 5;
                // For white noise a knob change keeps the same player.
                Assert.Same(noise, Playing(form));

                Find<Button>(form, "stopButton").PerformClick();
                Assert.Equal(LBLed.LedState.Off, led.State);
                // Stop clears the field as well as stopping the player.
                Assert.Null(Field(form, "signal"));
                Assert.True(GeneratorTests.Stopped(noise));
            }
        }

        [Fact]
        public void PinkNoiseAndSweepKeep44100AndSweepTimeSetsTheLength()
        {
            using (signalGeneratorForm form = OpenForm())
            {
                ComboBox sampleRate = Find<ComboBox>(form, "sampleRateComboBox");
                Find<RadioButton>(form, "pinkNoiseRadioButton").Checked = true;
                Choose(form, "sampleRateComboBox", "8000");
                // Pink noise holds the rate at 44100 and undoes the choice of 8000.
                Assert.Equal("44100", sampleRate.SelectedItem);

                Find<RadioButton>(form, "sweepRadioButton").Checked = true;
                Choose(form, "sampleRateComboBox", "8000");
                // Sweep holds 44100 as well.
                Assert.Equal("44100", sampleRate.SelectedItem);
                Choose(form, "sweepTimeComboBox", "3");
                Find<Button>(form, "startButton").PerformClick();
                // A sweep time of 3 gives a 3-second wave.
                GeneratorTests.ReadWave(Playing(form), 44100, 3);

                Find<RadioButton>(form, "sineRadioButton").Checked = true;
                Choose(form, "sampleRateComboBox", "8000");
                // Sine accepts 8000, and its wave still runs 10 seconds.
                Assert.Equal("8000", sampleRate.SelectedItem);
                GeneratorTests.ReadWave(Playing(form), 8000, 10);
                Find<Button>(form, "stopButton").PerformClick();
            }
        }
    }

    public class MeterControlTests
    {
        static bool RedAt(meterControl meter, int x)
        {
            using (Bitmap bitmap = new Bitmap(meter.Width, meter.Height))
            {
                meter.DrawToBitmap(bitmap, new Rectangle(0, 0, meter.Width, meter.Height));
                // GetPixel throws if x is outside the control's width.
                Color pixel = bitmap.GetPixel(x, 25);
                // Any strongly red pixel counts, not only pure red.
                return pixel.R > 200 && pixel.G < 60 && pixel.B < 60;
            }
        }

        [Fact]
        public void NeedleStandsAtValuePlus15()
        {
            using (meterControl meter = new meterControl())
            {
                meter.NeedleValue = 50;
                Assert.True(RedAt(meter, 65));
                Assert.False(RedAt(meter, 70));
                meter.NeedleValue = 100;
                Assert.True(RedAt(meter, 120));
                Assert.False(RedAt(meter, 115));
            }
        }
    }
}
