//this defines includes .net libraries stored in "USING" statements

using System;

using System.Drawing;


using System.Runtime.InteropServices;

using System.ComponentModel;

using System.Windows.Forms;

using System.Threading;

using System.Media;

using MeterControlLibrary;



namespace Signal_Generator

{
	/// <summary>
	/// Runs a signal generator front panel. The knobs, the range and wave-shape radio buttons and
	/// the two combo boxes write shared fields for frequency, sample rate, sweep time and shape,
	/// and the level knob sets the wave-out mixer volume through winmm. Start launches
	/// SignalGenThread on a worker thread, which passes those fields to Generator.PlaySignal and
	/// publishes the returned SoundPlayer in signal. While signal is non-null, each parameter
	/// handler aborts the worker and starts a fresh one, so the new settings are built into a new
	/// player. Stop joins the worker, stops the player and clears signal, which ends these
	/// restarts.
	/// </summary>
	public class signalGeneratorForm : System.Windows.Forms.Form

	{

        //currently selected wave shape (0 sine ... 6 sweep)

        private byte bWaveShape;

        //fine frequency set by the fine frequency knob

        private ushort wfineFrequency;

        //thread that starts the sound player

        private Thread generatorThread;

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button stopButton;

        private System.Windows.Forms.Button startButton;

        /// <summary>
        /// Level in knob steps; each step is 655 mixer units, so 100 steps give 65500 of the 65535
        /// maximum.
        /// </summary>
        private AuSharp.Knob levelKnob;

        /// <summary>
        /// Fine frequency in hertz, added unchanged to the coarse part.
        /// </summary>
        private AuSharp.Knob fineFreqKnob;

        private LBSoft.IndustrialCtrls.Leds.LBLed onLed;

        private System.Windows.Forms.Label ledLabel;

        /// <summary>
        /// Displays the combined frequency wfrequency after every recalculation.
        /// </summary>
        private LBSoft.IndustrialCtrls.Meters.LBDigitalMeter frequencyDigitalMeter;

        /// <summary>
        /// Coarse frequency in steps of 100 Hz, offset by 10000 Hz when the 20 kHz range is
        /// checked.
        /// </summary>
        private AuSharp.Knob courseFreqknob;

        private System.Windows.Forms.Label levelLabel;

        private System.Windows.Forms.Label CourseFreqlabel;

        private System.Windows.Forms.Label fineFreqLabel;

        private System.Windows.Forms.Label freqLabel;

        private System.Windows.Forms.Label FreqLabel2;

        private System.Windows.Forms.Label sampleRateLabel;

        /// <summary>
        /// Holds sample rates as digit strings that the selection handler parses into dwsampleRate.
        /// </summary>
        private System.Windows.Forms.ComboBox sampleRateComboBox;

        private System.Windows.Forms.RadioButton tenKRadioButton;

        private System.Windows.Forms.RadioButton twentyKRadioButton;

        private System.Windows.Forms.Label rangeLabel;

        private System.Windows.Forms.RadioButton sineRadioButton;

        private System.Windows.Forms.RadioButton squareRadioButton;

        private System.Windows.Forms.RadioButton trianglarRadioButton;

        private System.Windows.Forms.RadioButton sawtoothRadioButton;

        private System.Windows.Forms.RadioButton pinkNoiseRadioButton;

        private System.Windows.Forms.RadioButton whiteNoiseRadioButton;

        /// <summary>
        /// Holding the range buttons in their own container makes them a separate radio group from
        /// the wave-shape buttons, which sit directly on the form.
        /// </summary>
        private System.Windows.Forms.Panel RangePanel;

        private System.Windows.Forms.RadioButton sweepRadioButton;

        private System.Windows.Forms.Label sweepTimeLabel;

        private System.Windows.Forms.ComboBox sweepTimeComboBox;

        /// <summary>
        /// Its needle tracks the level knob value.
        /// </summary>
        private MeterControlLibrary.meterControl levelMeterControl;

        /// <summary>
        /// Groups the sweep time and sample rate combo boxes.
        /// </summary>
        private System.Windows.Forms.Panel panel1;



        //delcare win32 API functions to set the Windows sound mixer Volume control

        //via the WAVE OUTPUT DEVICE

        [System.Runtime.InteropServices.DllImport("winmm.dll")]

        private static extern int waveOutGetVolume(IntPtr hwo,

                    out uint dwVolume);

        /// <summary>
        /// Sets wave-out volume; the 32-bit value carries the left channel in its low word and the
        /// right in its high word, which is how levelKnob_ValueChanged packs it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll")]

        private static extern int waveOutSetVolume(IntPtr hwo,

                    uint dwVolume);



        //defines class member variables

        //initial sample rate is 44100Hz

        private uint dwsampleRate = 44100;

        //intial frequency 1000Hz

        private ushort wfrequency = 1000;

        //initial course frequency 10Hz

        private ushort wcourseFrequency = 10;

        //initial sweep time is 1 second

        private ushort wSweepTime = 1;

        //waveform ampltide value is the max value fo an unsigned 16-bit integer "65535"

        private ushort wamplitude = 65535;

        //declare object used for play audio file stored by program

        private SoundPlayer signal;



        //start of class definition

        public signalGeneratorForm()

		{

            //call InitializeComponent();

            InitializeComponent();



            //create an unsigned 32-bit integer variable

            uint dw;

            //create an unsigned 16-bit integer variable

            ushort w;



            //call waveOutgetVolume() function(declared above) to get the

            //maximum volume of the Wave Output Mixer

            waveOutGetVolume(IntPtr.Zero, out dw);



            //set the low-order word of returned data to the w variable

            w = (ushort)(dw & 0xFFFF);



            //set the level knob to the scale that is determined by the

            //maximum volume of the Wave Output Mixer

            levelKnob.Value = w / 655;



            //select sine wave, set the output level , and signal generator display output

            //when selecting a wav shape, this also selects the sine wave in the range panel



            sineRadioButton.Checked = true;

            // Checking the 10 kHz range runs its handler, which recomputes wcourseFrequency from
            // the coarse knob's current value and enables the square, triangular and sawtooth
            // buttons.
            tenKRadioButton.Checked = true;

            // Shows the initial 1000 Hz before the knob settings below are applied.
            frequencyDigitalMeter.Value = wfrequency;

            // When the knob raises ValueChanged, its handler in the 10 kHz range gives 10 × 100 =
            // 1000 Hz of coarse frequency.
            courseFreqknob.Value = 10; //set the course freq knob to 10

            // The designer sets this knob to 1 before attaching its handler, so that 1 never
            // reaches wfineFrequency; when this assignment raises ValueChanged, wfrequency becomes
            // 1000 + 0 = 1000 Hz.
            fineFreqKnob.Value = 0; //set the fine freq knob to 0Hz

            // Replaces the level read from the mixer above (its left word divided by 655, e.g.
            // 65535 / 655 = 100) with 10, which levelKnob_ValueChanged, when raised, turns into a
            // mixer volume of 6550 on both channels.
            levelKnob.Value = 10; //set the level knob value

            // Matches the needle to the level set just above.
            levelMeterControl.NeedleValue = 10;

        }



        /// <summary>
        /// Releases the designer container when called with disposing true, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)

        {

            if (disposing && components != null)

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }



        #region Buttons



        //this starts the process of generating a signal

        private void startButton_Click(object sender, System.EventArgs e)

        {

            //set up a thread that starts the signal

            generatorThread = new Thread(new ThreadStart(SignalGenThread));



            //start the thread that runs "SignalGenThread()"

            generatorThread.Start();



            //make the light go on

            onLed.State = LBSoft.IndustrialCtrls.Leds.LBLed.LedState.On;



        }



        //Event handler that responds to a "stop" push button request by the user

        private void stopButton_Click(object sender, System.EventArgs e)

        {

            //wait for a signal that is still being built, so that it is stopped too

            if (generatorThread != null)

                generatorThread.Join();

            //stop the signal only if one is playing

            if (signal != null)

            {

                // Halts playback of the player that SignalGenThread published.
                signal.Stop();

                // With signal null, selectSignal and the parameter handlers skip their restarts
                // until Start runs again.
                signal = null;

                // generatorThread is set here, because signal becomes non-null only from inside a
                // thread started through that field.
                generatorThread.Abort();



                //turn light off

                onLed.State = LBSoft.IndustrialCtrls.Leds.LBLed.LedState.Off;

            }

        }

        #endregion



        #region WaveFromRadioButtons



        //select the sine wave

        private void sineRadioButton_CheckedChanged(object sender, System.EventArgs e)

        {

            //set the wave shape to sine

            bWaveShape = 0;



            // And select audio signal 0

            selectSignal(bWaveShape);

        }



        /// <summary>
        /// Square wave is shape 1; SignalGenThread reads the shape from the field, so it must be
        /// set before selectSignal restarts the worker.
        /// </summary>
        private void squareRadioButton_CheckedChanged(object sender, System.EventArgs e)

        {

            bWaveShape = 1;

            selectSignal(1);

        }



        //select triangular wave form

        private void TrianglarRadioButton_CheckedChanged(object sender, System.EventArgs e)

        {

            // Triangular is shape 2; its button is disabled in the 20 kHz range.
            bWaveShape = 2;



            selectSignal(2);

        }



        //select sawtooth waveform

        private void sawtoothRadioButton_CheckedChanged(object sender, System.EventArgs e)

        {

            // Sawtooth is shape 3; like square and triangular it is enabled only in the 10 kHz
            // range.
            bWaveShape = 3;



            selectSignal(3);

        }



        //select multi-value pink noise

        private void pinkNoiseRadioButton_CheckedChanged(object sender, System.EventArgs e)

        {

            // Pink noise is shape 4, which the sample rate handler also checks to hold the rate at
            // 44100 Hz.
            bWaveShape = 4;

            //when selecting pink noise sample rate fo 44100Hz will be selected in sample

            //rate combobox

            sampleRateComboBox.SelectedIndex =

                sampleRateComboBox.FindStringExact(sampleRateComboBox.Text = "44100");



            selectSignal(4);

        }



        //select white noise

        private void whiteNoiseRadioButton_CheckedChanged(object sender,

                       System.EventArgs e)

        {

            // White noise is shape 5; with this shape the frequency knobs update the display but
            // do not restart the worker.
            bWaveShape = 5;

            selectSignal(5);

        }



        //select sweep waveform

        private void sweepRadioButton_CheckedChanged(object sender,

                     System.EventArgs e)

        {

            // Set 6 as value of variable audio signal this refers to sweep

            bWaveShape = 6;

            //when selecting sweep sample rate fo 44100Hz will be selected in sample

            //rate combobox

            sampleRateComboBox.SelectedIndex =

                sampleRateComboBox.FindStringExact(sampleRateComboBox.Text =

                "44100");

            // The restarted worker passes wSweepTime to the generator together with shape 6.
            selectSignal(6);

        }



        //restart the signal with the selected wave shape

        private void selectSignal(byte bWaveShape)

        {

            //only restart when a signal is playing

            if (signal != null)

            {

                // The restarted thread takes the shape from the bWaveShape field, which every
                // caller sets before the call. Aborting the worker leaves signal and its player in
                // place, so the old sound continues until the new thread swaps in its replacement.
                generatorThread.Abort();

                generatorThread = new

                Thread(new ThreadStart(SignalGenThread));

                generatorThread.Start();

            }



        }



        #endregion



        #region RangeRadioButtons



        //10khz range was selected

        private void tenKRadioButton_CheckedChanged(object sender, System.EventArgs e)

        {

            // Coarse knob in hundreds of hertz: a knob value of 10 gives 1000 Hz, and a fine value
            // of 25 makes wfrequency 1025.
            wcourseFrequency = (ushort)(courseFreqknob.Value * 100);

            wfrequency = (ushort)(wcourseFrequency + wfineFrequency);

            frequencyDigitalMeter.Value = wfrequency;

            //allow selection of "non sine" waveforms up to 10Khz

            squareRadioButton.Enabled = true;

            // Re-enables the shapes that the 20 kHz range turned off.
            trianglarRadioButton.Enabled = true;

            sawtoothRadioButton.Enabled = true;



            //apply the current signal generation parameters to the soundplayer

            //object

            if (signal != null)

            {

                // Rebuild the playing signal at the new frequency.
                generatorThread.Abort();

                generatorThread = new

                Thread(new ThreadStart(SignalGenThread));

                generatorThread.Start();

            }



        }



        // 20khz range was selected

        private void twentyKRadioButton_CheckedChanged(object sender, System.EventArgs e)

        {

            // The 20 kHz range adds a fixed 10000 Hz: knob 50 gives 10000 + 5000 = 15000 Hz, plus
            // the fine value.
            wcourseFrequency = (ushort)(10000 + courseFreqknob.Value * 100);

            wfrequency = (ushort)(wcourseFrequency + wfineFrequency);

            frequencyDigitalMeter.Value = wfrequency;



            //disabe selection of non sine waveforms above 10kz

            squareRadioButton.Enabled = false;

            trianglarRadioButton.Enabled = false;

            sawtoothRadioButton.Enabled = false;

            // Square, triangular and sawtooth are disabled in this range, so the shape falls back
            // to sine; checking it runs the sine handler, which may itself restart the worker
            // before the block below does.
            sineRadioButton.Checked = true;



            //apply the current signal generation parameters to the soundplayer

            //object

            if (signal != null)

            {

                generatorThread.Abort();

                generatorThread = new

                Thread(new ThreadStart(SignalGenThread));

                generatorThread.Start();

            }



        }



        #endregion



        #region ChangeLevel



        //method to handle signal generator output level

        //This sets the level of the Window's Mixer on a scale up to 65,535

        private void levelKnob_ValueChanged(object sender, System.EventArgs e)

        {

            //the same volume goes into the low-order (left) and high-order (right) word

            int zvolume = 655 * levelKnob.Value;

            // Knob 10 gives 6550 (0x1996), packed into 0x19961996 so both channels get the same
            // level.
            uint dwvolume = (UInt32)(zvolume & 0xFFFF | (zvolume << 16));

             // IntPtr.Zero is passed as the device for both this call and the read in the
             // constructor.
             waveOutSetVolume(IntPtr.Zero, //SetVolume of mixer

                             dwvolume);



            //update the value of the analog meter control

            levelMeterControl.NeedleValue = (ushort)levelKnob.Value;



        }



        #endregion



        #region ChangeFrequency



        //method to handle course frequency variation

        private void courseFreqknob_ValueChanged(object sender, System.EventArgs e)

        {

            //10kHz range is selected

            if (tenKRadioButton.Checked)

            {

                // Only one of the two ranges can be checked, as both buttons share RangePanel, so
                // at most one of these blocks runs.
                wcourseFrequency = (ushort)(courseFreqknob.Value * 100);

                wfrequency = (ushort)(wcourseFrequency + wfineFrequency);

                frequencyDigitalMeter.Value = wfrequency;

            }



            //20kHz range is selected

            if (twentyKRadioButton.Checked)

            {

                // Same sum as the 20 kHz range handler: 10000 plus 100 Hz per knob step.
                wcourseFrequency = (ushort)(10000 + courseFreqknob.Value * 100);

                wfrequency = (ushort)(wcourseFrequency + wfineFrequency);

                frequencyDigitalMeter.Value = wfrequency;

            }



            //avoid applying the signal parameters to the SoundPlayer class

            if (bWaveShape == 5)

            {

                // White noise (shape 5) returns here, after the display update, so the running
                // player is not rebuilt for a frequency change.
                return ;

            }



           // And start a new thread

            if (signal != null)

            {

                generatorThread.Abort();

                generatorThread = new

                Thread(new ThreadStart(SignalGenThread));

                generatorThread.Start();

            }



        }



        //method to handle frequency fine tuning

        private void fineFreqKnob_ValueChanged(object sender, System.EventArgs e)

        {

            // The knob value is used directly as hertz, with no scaling.
            wfineFrequency = (ushort)(fineFreqKnob.Value);



            // wcourseFrequency is whatever the last range or coarse knob handler computed, so the
            // sum follows the current range.
            wfrequency = (ushort)(wcourseFrequency + wfineFrequency);

            frequencyDigitalMeter.Value = wfrequency;



            //Avoid the application of the signal parameters to the SoundPlayer class

            if (bWaveShape == 5)

            {

                // As in the coarse handler, white noise skips the rebuild.
                return ;

            }



            //apply the current signal generator parameter to the soundplayer object



            if (signal != null)

            {

                generatorThread.Abort();

                generatorThread = new

                Thread(new ThreadStart(SignalGenThread));

                generatorThread.Start();

            }



        }



        #endregion



        #region frequency sample and course range



        //handle selection of sample rates

        private void sampleRateComboBox_SelectedValueChanged(object sender, System.EventArgs e)

        {

            //only a sample rait of 44100Hz available for multi- valued pink noise

            if (bWaveShape == 4)

            {

                // Assigning Text returns "44100", which FindStringExact locates at index 5 of the
                // item list, so the selection moves to 44100 whatever the user picked.
                sampleRateComboBox.SelectedIndex =

                sampleRateComboBox.FindStringExact(sampleRateComboBox.Text =

                    "44100");

            }

            //only a sample rait of 44100Hz available for sweep

            if (bWaveShape == 6)

            {

                // Sweep gets the same forced selection as pink noise.
                sampleRateComboBox.SelectedIndex =

                sampleRateComboBox.FindStringExact(sampleRateComboBox.Text =

                    "44100");

            }



            // Items are digit strings such as "48000", which Convert.ToUInt32 turns into the rate
            // passed to the generator.
            string text = sampleRateComboBox.SelectedItem.ToString();

            dwsampleRate = Convert.ToUInt32(text);



            //apply the current signal generation parameters to the soundplayer

            //object

            if (signal != null)

            {

                generatorThread.Abort();

                generatorThread = new

                Thread(new ThreadStart(SignalGenThread));

                generatorThread.Start();

            }

        }



        //method to handle selection of sweep time

        private void sweepTimeComboBox_SelectedIndexChanged(object sender,

                System.EventArgs e)

        {

            // Items "1" to "5" are sweep times in seconds, parsed into wSweepTime for the next
            // generator run.
            string text = sweepTimeComboBox.SelectedItem.ToString();

            wSweepTime = Convert.ToUInt16(text);



            //apply the current signal generation parameters to the soundplayer

            //object

            //continue routine to start a new thread

            if (signal != null)

            {

                generatorThread.Abort();

                generatorThread = new

                Thread(new ThreadStart(SignalGenThread));

                generatorThread.Start();

            }



        }



        #endregion



        #region Thread



        // Thread signal generator thread

        private void SignalGenThread()

        {

            // This runs on the generator thread and reads the fields as they stand when the thread
            // starts. It assigns signal here, so signal stays null until the generator returns.
            // The restart paths rely on that null check; Stop waits for this thread first. The
            // player it replaces, in one step, is stopped once the new one plays.
            SoundPlayer previous = Interlocked.Exchange(ref signal, Generator.PlaySignal(wfrequency,

                                          wSweepTime,

                                          dwsampleRate,

                                          bWaveShape,

                                          wamplitude));

            // previous is null when no signal was playing; on a restart it is the old player,
            // which keeps sounding until this call.
            if (previous != null)

                previous.Stop();

        }

        #endregion



        #region Windows Form Designer generated code



        /// <summary>
        /// Designer code that builds and positions the controls and attaches their handlers; the
        /// fine knob's Value of 1 is set before its ValueChanged handler is attached, so it does
        /// not reach wfineFrequency.
        /// </summary>
        private void InitializeComponent()

        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(signalGeneratorForm));

            this.stopButton = new System.Windows.Forms.Button();

            this.startButton = new System.Windows.Forms.Button();

            this.levelKnob = new AuSharp.Knob();

            this.fineFreqKnob = new AuSharp.Knob();

            this.onLed = new LBSoft.IndustrialCtrls.Leds.LBLed();

            this.ledLabel = new System.Windows.Forms.Label();

            this.frequencyDigitalMeter = new LBSoft.IndustrialCtrls.Meters.LBDigitalMeter();

            this.courseFreqknob = new AuSharp.Knob();

            this.levelLabel = new System.Windows.Forms.Label();

            this.CourseFreqlabel = new System.Windows.Forms.Label();

            this.fineFreqLabel = new System.Windows.Forms.Label();

            this.freqLabel = new System.Windows.Forms.Label();

            this.FreqLabel2 = new System.Windows.Forms.Label();

            this.sampleRateLabel = new System.Windows.Forms.Label();

            this.sampleRateComboBox = new System.Windows.Forms.ComboBox();

            this.tenKRadioButton = new System.Windows.Forms.RadioButton();

            this.twentyKRadioButton = new System.Windows.Forms.RadioButton();

            this.rangeLabel = new System.Windows.Forms.Label();

            this.sineRadioButton = new System.Windows.Forms.RadioButton();

            this.squareRadioButton = new System.Windows.Forms.RadioButton();

            this.trianglarRadioButton = new System.Windows.Forms.RadioButton();

            this.sawtoothRadioButton = new System.Windows.Forms.RadioButton();

            this.pinkNoiseRadioButton = new System.Windows.Forms.RadioButton();

            this.whiteNoiseRadioButton = new System.Windows.Forms.RadioButton();

            this.RangePanel = new System.Windows.Forms.Panel();

            this.sweepRadioButton = new System.Windows.Forms.RadioButton();

            this.sweepTimeLabel = new System.Windows.Forms.Label();

            this.sweepTimeComboBox = new System.Windows.Forms.ComboBox();

            this.levelMeterControl = new MeterControlLibrary.meterControl();

            this.panel1 = new System.Windows.Forms.Panel();

            this.RangePanel.SuspendLayout();

            this.panel1.SuspendLayout();

            this.SuspendLayout();

            //

            // stopButton

            //

            this.stopButton.Location = new System.Drawing.Point(266, 442);

            this.stopButton.Margin = new System.Windows.Forms.Padding(4);

            this.stopButton.Name = "stopButton";

            this.stopButton.Size = new System.Drawing.Size(94, 34);

            this.stopButton.TabIndex = 4;

            this.stopButton.Text = "Stop";

            this.stopButton.UseVisualStyleBackColor = true;

            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);

            //

            // startButton

            //

            this.startButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.startButton.Location = new System.Drawing.Point(266, 406);

            this.startButton.Margin = new System.Windows.Forms.Padding(4);

            this.startButton.Name = "startButton";

            this.startButton.Size = new System.Drawing.Size(94, 34);

            this.startButton.TabIndex = 5;

            this.startButton.Text = "Start";

            this.startButton.UseVisualStyleBackColor = true;

            this.startButton.Click += new System.EventHandler(this.startButton_Click);

            //

            // levelKnob

            //

            this.levelKnob.KnobBorderStyle = AuSharp.KnobStyle.Raised;

            this.levelKnob.KnobColor = System.Drawing.Color.Black;

            this.levelKnob.KnobRadius = 50;

            this.levelKnob.Location = new System.Drawing.Point(452, 369);

            this.levelKnob.Margin = new System.Windows.Forms.Padding(4);

            this.levelKnob.MarkerColor = System.Drawing.Color.Black;

            this.levelKnob.MinimumSize = new System.Drawing.Size(62, 62);

            this.levelKnob.Name = "levelKnob";

            this.levelKnob.Size = new System.Drawing.Size(158, 152);

            this.levelKnob.TabIndex = 6;

            this.levelKnob.TickColor = System.Drawing.Color.Black;

            this.levelKnob.ValueChanged += new System.EventHandler(this.levelKnob_ValueChanged);

            //

            // fineFreqKnob

            //

            this.fineFreqKnob.KnobBorderStyle = AuSharp.KnobStyle.Raised;

            this.fineFreqKnob.KnobColor = System.Drawing.Color.Black;

            this.fineFreqKnob.KnobRadius = 50;

            this.fineFreqKnob.Location = new System.Drawing.Point(18, 369);

            this.fineFreqKnob.Margin = new System.Windows.Forms.Padding(4);

            this.fineFreqKnob.MarkerColor = System.Drawing.Color.Black;

            this.fineFreqKnob.MinimumSize = new System.Drawing.Size(62, 62);

            this.fineFreqKnob.Name = "fineFreqKnob";

            this.fineFreqKnob.Size = new System.Drawing.Size(158, 152);

            this.fineFreqKnob.TabIndex = 7;

            this.fineFreqKnob.TickColor = System.Drawing.Color.Black;

            this.fineFreqKnob.Value = 1;

            this.fineFreqKnob.ValueChanged += new System.EventHandler(this.fineFreqKnob_ValueChanged);

            //

            // onLed

            //

            this.onLed.BackColor = System.Drawing.Color.Transparent;

            this.onLed.BlinkInterval = 500;

            this.onLed.Label = "";

            this.onLed.LabelPosition = LBSoft.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Bottom;

            this.onLed.LedColor = System.Drawing.Color.Lime;

            this.onLed.LedSize = new System.Drawing.SizeF(20F, 20F);

            this.onLed.Location = new System.Drawing.Point(566, 96);

            this.onLed.Margin = new System.Windows.Forms.Padding(4);

            this.onLed.Name = "onLed";

            this.onLed.Renderer = null;

            this.onLed.Size = new System.Drawing.Size(44, 28);

            this.onLed.State = LBSoft.IndustrialCtrls.Leds.LBLed.LedState.Off;

            this.onLed.Style = LBSoft.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;

            this.onLed.TabIndex = 8;

            //

            // ledLabel

            //

            this.ledLabel.AutoSize = true;

            this.ledLabel.Location = new System.Drawing.Point(484, 96);

            this.ledLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);

            this.ledLabel.Name = "ledLabel";

            this.ledLabel.Size = new System.Drawing.Size(74, 17);

            this.ledLabel.TabIndex = 17;

            this.ledLabel.Text = "Output On";

            //

            // frequencyDigitalMeter

            //

            this.frequencyDigitalMeter.BackColor = System.Drawing.Color.MidnightBlue;

            this.frequencyDigitalMeter.ForeColor = System.Drawing.SystemColors.HighlightText;

            this.frequencyDigitalMeter.Format = "00000";

            this.frequencyDigitalMeter.Location = new System.Drawing.Point(16, 15);

            this.frequencyDigitalMeter.Margin = new System.Windows.Forms.Padding(5);

            this.frequencyDigitalMeter.Name = "frequencyDigitalMeter";

            this.frequencyDigitalMeter.Renderer = null;

            this.frequencyDigitalMeter.Signed = false;

            this.frequencyDigitalMeter.Size = new System.Drawing.Size(222, 72);

            this.frequencyDigitalMeter.TabIndex = 18;

            this.frequencyDigitalMeter.Value = 0D;

            //

            // courseFreqknob

            //

            this.courseFreqknob.KnobBorderStyle = AuSharp.KnobStyle.Raised;

            this.courseFreqknob.KnobColor = System.Drawing.Color.Black;

            this.courseFreqknob.KnobRadius = 50;

            this.courseFreqknob.Location = new System.Drawing.Point(15, 156);

            this.courseFreqknob.Margin = new System.Windows.Forms.Padding(4);

            this.courseFreqknob.MarkerColor = System.Drawing.Color.Black;

            this.courseFreqknob.MinimumSize = new System.Drawing.Size(62, 62);

            this.courseFreqknob.Name = "courseFreqknob";

            this.courseFreqknob.Size = new System.Drawing.Size(158, 152);

            this.courseFreqknob.TabIndex = 19;

            this.courseFreqknob.TickColor = System.Drawing.Color.Black;

            this.courseFreqknob.ValueChanged += new System.EventHandler(this.courseFreqknob_ValueChanged);

            //

            // levelLabel

            //

            this.levelLabel.AutoSize = true;

            this.levelLabel.Location = new System.Drawing.Point(508, 338);

            this.levelLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);

            this.levelLabel.Name = "levelLabel";

            this.levelLabel.Size = new System.Drawing.Size(42, 17);

            this.levelLabel.TabIndex = 20;

            this.levelLabel.Text = "Level";

            //

            // CourseFreqlabel

            //

            this.CourseFreqlabel.AutoSize = true;

            this.CourseFreqlabel.Location = new System.Drawing.Point(70, 135);

            this.CourseFreqlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);

            this.CourseFreqlabel.Name = "CourseFreqlabel";

            this.CourseFreqlabel.Size = new System.Drawing.Size(53, 17);

            this.CourseFreqlabel.TabIndex = 21;

            this.CourseFreqlabel.Text = "Course";

            //

            // fineFreqLabel

            //

            this.fineFreqLabel.AutoSize = true;

            this.fineFreqLabel.Location = new System.Drawing.Point(80, 344);

            this.fineFreqLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);

            this.fineFreqLabel.Name = "fineFreqLabel";

            this.fineFreqLabel.Size = new System.Drawing.Size(35, 17);

            this.fineFreqLabel.TabIndex = 22;

            this.fineFreqLabel.Text = "Fine";

            //

            // freqLabel

            //

            this.freqLabel.AutoSize = true;

            this.freqLabel.Location = new System.Drawing.Point(33, 108);

            this.freqLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);

            this.freqLabel.Name = "freqLabel";

            this.freqLabel.Size = new System.Drawing.Size(126, 17);

            this.freqLabel.TabIndex = 23;

            this.freqLabel.Text = "Frequency x100Hz";

            //

            // FreqLabel2

            //

            this.FreqLabel2.AutoSize = true;

            this.FreqLabel2.Location = new System.Drawing.Point(49, 327);

            this.FreqLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);

            this.FreqLabel2.Name = "FreqLabel2";

            this.FreqLabel2.Size = new System.Drawing.Size(96, 17);

            this.FreqLabel2.TabIndex = 24;

            this.FreqLabel2.Text = "Frequency Hz";

            //

            // sampleRateLabel

            //

            this.sampleRateLabel.AutoSize = true;

            this.sampleRateLabel.Location = new System.Drawing.Point(12, 60);

            this.sampleRateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);

            this.sampleRateLabel.Name = "sampleRateLabel";

            this.sampleRateLabel.Size = new System.Drawing.Size(120, 17);

            this.sampleRateLabel.TabIndex = 26;

            this.sampleRateLabel.Text = "Sample Rate (Hz)";

            //

            // sampleRateComboBox

            //

            this.sampleRateComboBox.AllowDrop = true;

            this.sampleRateComboBox.DisplayMember = "m_sampleRateCombo";

            this.sampleRateComboBox.FormattingEnabled = true;

            this.sampleRateComboBox.ImeMode = System.Windows.Forms.ImeMode.Off;

            this.sampleRateComboBox.Items.AddRange(new object[] {

            "8000",

            "11025",

            "16000",

            "22050",

            "32000",

            "44100",

            "48000",

            "88200",

            "96000",

            "176400",

            "192000",

            "352800",

            "384000"});

            this.sampleRateComboBox.Location = new System.Drawing.Point(140, 56);

            this.sampleRateComboBox.Margin = new System.Windows.Forms.Padding(4);

            this.sampleRateComboBox.Name = "sampleRateComboBox";

            this.sampleRateComboBox.Size = new System.Drawing.Size(88, 25);

            this.sampleRateComboBox.TabIndex = 27;

            this.sampleRateComboBox.Text = "44100";

            this.sampleRateComboBox.ValueMember = "m_sampleRateCombo";

            this.sampleRateComboBox.SelectedValueChanged += new System.EventHandler(this.sampleRateComboBox_SelectedValueChanged);

            //

            // tenKRadioButton

            //

            this.tenKRadioButton.AutoSize = true;

            this.tenKRadioButton.Location = new System.Drawing.Point(8, 45);

            this.tenKRadioButton.Margin = new System.Windows.Forms.Padding(4);

            this.tenKRadioButton.Name = "tenKRadioButton";

            this.tenKRadioButton.Size = new System.Drawing.Size(69, 21);

            this.tenKRadioButton.TabIndex = 28;

            this.tenKRadioButton.TabStop = true;

            this.tenKRadioButton.Text = "10kHz";

            this.tenKRadioButton.UseVisualStyleBackColor = true;

            this.tenKRadioButton.CheckedChanged += new System.EventHandler(this.tenKRadioButton_CheckedChanged);

            //

            // twentyKRadioButton

            //

            this.twentyKRadioButton.AutoSize = true;

            this.twentyKRadioButton.Location = new System.Drawing.Point(8, 80);

            this.twentyKRadioButton.Margin = new System.Windows.Forms.Padding(4);

            this.twentyKRadioButton.Name = "twentyKRadioButton";

            this.twentyKRadioButton.Size = new System.Drawing.Size(69, 21);

            this.twentyKRadioButton.TabIndex = 29;

            this.twentyKRadioButton.TabStop = true;

            this.twentyKRadioButton.Text = "20kHz";

            this.twentyKRadioButton.UseVisualStyleBackColor = true;

            this.twentyKRadioButton.CheckedChanged += new System.EventHandler(this.twentyKRadioButton_CheckedChanged);

            //

            // rangeLabel

            //

            this.rangeLabel.AutoSize = true;

            this.rangeLabel.Location = new System.Drawing.Point(4, 12);

            this.rangeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);

            this.rangeLabel.Name = "rangeLabel";

            this.rangeLabel.Size = new System.Drawing.Size(50, 17);

            this.rangeLabel.TabIndex = 30;

            this.rangeLabel.Text = "Range";

            //

            // sineRadioButton

            //

            this.sineRadioButton.AutoSize = true;

            this.sineRadioButton.Location = new System.Drawing.Point(311, 36);

            this.sineRadioButton.Margin = new System.Windows.Forms.Padding(4);

            this.sineRadioButton.Name = "sineRadioButton";

            this.sineRadioButton.Size = new System.Drawing.Size(57, 21);

            this.sineRadioButton.TabIndex = 11;

            this.sineRadioButton.TabStop = true;

            this.sineRadioButton.Text = "Sine";

            this.sineRadioButton.UseVisualStyleBackColor = true;

            this.sineRadioButton.CheckedChanged += new System.EventHandler(this.sineRadioButton_CheckedChanged);

            //

            // squareRadioButton

            //

            this.squareRadioButton.AutoSize = true;

            this.squareRadioButton.Location = new System.Drawing.Point(311, 70);

            this.squareRadioButton.Margin = new System.Windows.Forms.Padding(4);

            this.squareRadioButton.Name = "squareRadioButton";

            this.squareRadioButton.Size = new System.Drawing.Size(75, 21);

            this.squareRadioButton.TabIndex = 12;

            this.squareRadioButton.TabStop = true;

            this.squareRadioButton.Text = "Square";

            this.squareRadioButton.UseVisualStyleBackColor = true;

            this.squareRadioButton.CheckedChanged += new System.EventHandler(this.squareRadioButton_CheckedChanged);

            //

            // trianglarRadioButton

            //

            this.trianglarRadioButton.AutoSize = true;

            this.trianglarRadioButton.Location = new System.Drawing.Point(311, 104);

            this.trianglarRadioButton.Margin = new System.Windows.Forms.Padding(4);

            this.trianglarRadioButton.Name = "trianglarRadioButton";

            this.trianglarRadioButton.Size = new System.Drawing.Size(94, 21);

            this.trianglarRadioButton.TabIndex = 13;

            this.trianglarRadioButton.TabStop = true;

            this.trianglarRadioButton.Text = "Triangular";

            this.trianglarRadioButton.UseVisualStyleBackColor = true;

            this.trianglarRadioButton.CheckedChanged += new System.EventHandler(this.TrianglarRadioButton_CheckedChanged);

            //

            // sawtoothRadioButton

            //

            this.sawtoothRadioButton.AutoSize = true;

            this.sawtoothRadioButton.Location = new System.Drawing.Point(311, 138);

            this.sawtoothRadioButton.Margin = new System.Windows.Forms.Padding(4);

            this.sawtoothRadioButton.Name = "sawtoothRadioButton";

            this.sawtoothRadioButton.Size = new System.Drawing.Size(87, 21);

            this.sawtoothRadioButton.TabIndex = 14;

            this.sawtoothRadioButton.TabStop = true;

            this.sawtoothRadioButton.Text = "Sawtooth";

            this.sawtoothRadioButton.UseVisualStyleBackColor = true;

            this.sawtoothRadioButton.CheckedChanged += new System.EventHandler(this.sawtoothRadioButton_CheckedChanged);

            //

            // pinkNoiseRadioButton

            //

            this.pinkNoiseRadioButton.AutoSize = true;

            this.pinkNoiseRadioButton.Location = new System.Drawing.Point(311, 171);

            this.pinkNoiseRadioButton.Margin = new System.Windows.Forms.Padding(4);

            this.pinkNoiseRadioButton.Name = "pinkNoiseRadioButton";

            this.pinkNoiseRadioButton.Size = new System.Drawing.Size(96, 21);

            this.pinkNoiseRadioButton.TabIndex = 15;

            this.pinkNoiseRadioButton.TabStop = true;

            this.pinkNoiseRadioButton.Text = "Pink Noise";

            this.pinkNoiseRadioButton.UseVisualStyleBackColor = true;

            this.pinkNoiseRadioButton.CheckedChanged += new System.EventHandler(this.pinkNoiseRadioButton_CheckedChanged);

            //

            // whiteNoiseRadioButton

            //

            this.whiteNoiseRadioButton.AutoSize = true;

            this.whiteNoiseRadioButton.Location = new System.Drawing.Point(311, 205);

            this.whiteNoiseRadioButton.Margin = new System.Windows.Forms.Padding(4);

            this.whiteNoiseRadioButton.Name = "whiteNoiseRadioButton";

            this.whiteNoiseRadioButton.Size = new System.Drawing.Size(105, 21);

            this.whiteNoiseRadioButton.TabIndex = 16;

            this.whiteNoiseRadioButton.TabStop = true;

            this.whiteNoiseRadioButton.Text = "White Noise";

            this.whiteNoiseRadioButton.UseVisualStyleBackColor = true;

            this.whiteNoiseRadioButton.CheckedChanged += new System.EventHandler(this.whiteNoiseRadioButton_CheckedChanged);

            //

            // RangePanel

            //

            this.RangePanel.Controls.Add(this.twentyKRadioButton);

            this.RangePanel.Controls.Add(this.rangeLabel);

            this.RangePanel.Controls.Add(this.tenKRadioButton);

            this.RangePanel.Location = new System.Drawing.Point(180, 96);

            this.RangePanel.Margin = new System.Windows.Forms.Padding(4);

            this.RangePanel.Name = "RangePanel";

            this.RangePanel.Size = new System.Drawing.Size(98, 129);

            this.RangePanel.TabIndex = 31;

            //

            // sweepRadioButton

            //

            this.sweepRadioButton.AutoSize = true;

            this.sweepRadioButton.Location = new System.Drawing.Point(311, 239);

            this.sweepRadioButton.Margin = new System.Windows.Forms.Padding(4);

            this.sweepRadioButton.Name = "sweepRadioButton";

            this.sweepRadioButton.Size = new System.Drawing.Size(71, 21);

            this.sweepRadioButton.TabIndex = 39;

            this.sweepRadioButton.TabStop = true;

            this.sweepRadioButton.Text = "Sweep";

            this.sweepRadioButton.UseVisualStyleBackColor = true;

            this.sweepRadioButton.CheckedChanged += new System.EventHandler(this.sweepRadioButton_CheckedChanged);

            //

            // sweepTimeLabel

            //

            this.sweepTimeLabel.AutoSize = true;

            this.sweepTimeLabel.Location = new System.Drawing.Point(24, 27);

            this.sweepTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);

            this.sweepTimeLabel.Name = "sweepTimeLabel";

            this.sweepTimeLabel.Size = new System.Drawing.Size(108, 17);

            this.sweepTimeLabel.TabIndex = 40;

            this.sweepTimeLabel.Text = "Sweep Time (S)";

            //

            // sweepTimeComboBox

            //

            this.sweepTimeComboBox.FormattingEnabled = true;

            this.sweepTimeComboBox.Items.AddRange(new object[] {

            "1",

            "2",

            "3",

            "4",

            "5"});

            this.sweepTimeComboBox.Location = new System.Drawing.Point(140, 24);

            this.sweepTimeComboBox.Margin = new System.Windows.Forms.Padding(4);

            this.sweepTimeComboBox.Name = "sweepTimeComboBox";

            this.sweepTimeComboBox.Size = new System.Drawing.Size(88, 25);

            this.sweepTimeComboBox.TabIndex = 41;

            this.sweepTimeComboBox.Text = "1";

            this.sweepTimeComboBox.SelectedIndexChanged += new System.EventHandler(this.sweepTimeComboBox_SelectedIndexChanged);

            //

            // levelMeterControl

            //

            this.levelMeterControl.AutoSize = true;

            this.levelMeterControl.Location = new System.Drawing.Point(440, 13);

            this.levelMeterControl.Margin = new System.Windows.Forms.Padding(4);

            this.levelMeterControl.Name = "levelMeterControl";

            this.levelMeterControl.NeedleValue = ((ushort)(0));

            this.levelMeterControl.Size = new System.Drawing.Size(170, 62);

            this.levelMeterControl.TabIndex = 42;

            //

            // panel1

            //

            this.panel1.Controls.Add(this.sweepTimeComboBox);

            this.panel1.Controls.Add(this.sweepTimeLabel);

            this.panel1.Controls.Add(this.sampleRateComboBox);

            this.panel1.Controls.Add(this.sampleRateLabel);

            this.panel1.Location = new System.Drawing.Point(227, 278);

            this.panel1.Name = "panel1";

            this.panel1.Size = new System.Drawing.Size(236, 103);

            this.panel1.TabIndex = 43;

            //

            // signalGeneratorForm

            //

            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            this.ClientSize = new System.Drawing.Size(625, 555);

            this.Controls.Add(this.panel1);

            this.Controls.Add(this.levelMeterControl);

            this.Controls.Add(this.sweepRadioButton);

            this.Controls.Add(this.RangePanel);

            this.Controls.Add(this.FreqLabel2);

            this.Controls.Add(this.freqLabel);

            this.Controls.Add(this.fineFreqLabel);

            this.Controls.Add(this.CourseFreqlabel);

            this.Controls.Add(this.levelLabel);

            this.Controls.Add(this.courseFreqknob);

            this.Controls.Add(this.frequencyDigitalMeter);

            this.Controls.Add(this.ledLabel);

            this.Controls.Add(this.whiteNoiseRadioButton);

            this.Controls.Add(this.pinkNoiseRadioButton);

            this.Controls.Add(this.sawtoothRadioButton);

            this.Controls.Add(this.trianglarRadioButton);

            this.Controls.Add(this.squareRadioButton);

            this.Controls.Add(this.sineRadioButton);

            this.Controls.Add(this.onLed);

            this.Controls.Add(this.fineFreqKnob);

            this.Controls.Add(this.levelKnob);

            this.Controls.Add(this.startButton);

            this.Controls.Add(this.stopButton);

            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.ForeColor = System.Drawing.Color.RoyalBlue;

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;

            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

            this.Margin = new System.Windows.Forms.Padding(4);

            this.MaximizeBox = false;

            this.Name = "signalGeneratorForm";

            this.Text = "Signal Generator";

            this.RangePanel.ResumeLayout(false);

            this.RangePanel.PerformLayout();

            this.panel1.ResumeLayout(false);

            this.panel1.PerformLayout();

            this.ResumeLayout(false);

            this.PerformLayout();

        }



        #endregion

            }

            }
