using System;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Threading;
using Signal_Generator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SignalGenerator.Tests
{
    public class GeneratorTests
    {
        /// <summary>
        /// 0x3FFF / 2 is 8191 by integer division.
        /// </summary>
        const int Peak = 0x3FFF / 2;

        //Mono's looping player opens its device on a pool thread, and a Stop before that is lost
        internal static SoundPlayer Started(SoundPlayer player)
        {
            // On a runtime without this field the wait is skipped and the check passes.
            FieldInfo device = typeof(SoundPlayer).GetField("adev", BindingFlags.Instance | BindingFlags.NonPublic);
            // Waits at most 500 × 10 ms, that is 5 seconds.
            for (int i = 0; device != null && device.GetValue(player) == null && i < 500; i++)
                Thread.Sleep(10);
            Assert.True(device == null || device.GetValue(player) != null, "the player never started");
            return player;
        }

        internal static bool Stopped(SoundPlayer player)
        {
            // Unlike Started, this throws if the field is absent.
            return (bool)typeof(SoundPlayer).GetField("stopped", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(player);
        }

        //stops the player, checks its RIFF/WAVE header and returns the samples
        internal static short[] ReadWave(SoundPlayer player, uint sampleRate, int seconds)
        {
            // Started comes first so that the Stop is not lost.
            Started(player).Stop();
            // ToArray copies the whole buffer whatever the stream position.
            byte[] wav = ((MemoryStream)player.Stream).ToArray();
            BinaryReader reader = new BinaryReader(new MemoryStream(wav));
            // 16-bit mono takes 2 bytes per sample, e.g. 22050 × 10 × 2 = 441000.
            int dataSize = (int)sampleRate * seconds * 2;
            Assert.Equal("RIFF", new string(reader.ReadChars(4)));
            // The 44-byte header less the 8 bytes of "RIFF" and this field.
            Assert.Equal(36 + dataSize, reader.ReadInt32());
            Assert.Equal("WAVEfmt ", new string(reader.ReadChars(8)));
            Assert.Equal(16, reader.ReadInt32());
            Assert.Equal(1, reader.ReadInt16());                   //PCM
            Assert.Equal(1, reader.ReadInt16());                   //mono
            Assert.Equal(sampleRate, reader.ReadUInt32());
            // Byte rate is rate × 2, and block align is 2.
            Assert.Equal(sampleRate * 2, reader.ReadUInt32());
            Assert.Equal(2, reader.ReadInt16());
            Assert.Equal(16, reader.ReadInt16());
            Assert.Equal("data", new string(reader.ReadChars(4)));
            Assert.Equal(dataSize, reader.ReadInt32());
            Assert.Equal(44 + dataSize, wav.Length);
            // The reader now stands at the first sample.
            return Enumerable.Range(0, dataSize / 2).Select(i => reader.ReadInt16()).ToArray();
        }

        static int SignChanges(short[] s, int count)
        {
            int changes = 0;
            for (int i = 1; i < count; i++)
                if (Math.Sign((int)s[i]) != Math.Sign((int)s[i - 1]) && s[i] != 0)
                    changes++;
            return changes;
        }

        static int[] Steps(short[] s)
        {
            return Enumerable.Range(1, s.Length - 1).Select(i => s[i] - s[i - 1]).ToArray();
        }

        //share of the steps that lie within 2 of the most common step
        static double ShareOfCommonStep(int[] steps)
        {
            // GroupBy keeps first-seen order and the sort is stable, so a tie goes to the earliest
            // step; empty input throws.
            int common = steps.GroupBy(d => d).OrderByDescending(g => g.Count()).First().Key;
            return steps.Count(d => Math.Abs(d - common) <= 2) / (double)steps.Length;
        }

        static double NeighbourCorrelation(short[] s)
        {
            double mean = s.Average(v => (double)v), sum = 0, squares = 0;
            for (int i = 1; i < s.Length; i++)
            {
                sum += (s[i] - mean) * (s[i - 1] - mean);
                squares += (s[i] - mean) * (s[i] - mean);
            }
            // Lag-one autocorrelation; a constant wave gives 0 / 0, which is NaN.
            return sum / squares;
        }

        [Fact]
        public void EachWaveShapeGivesItsOwnWave()
        {
            short[][] waves = new short[7][];
            for (byte shape = 0; shape < 7; shape++)
                waves[shape] = ReadWave(Generator.PlaySignal(100, 3, 22050, shape), 22050, shape == 6 ? 3 : 10);

            Assert.InRange(SignChanges(waves[0], 22050), 199, 201);
            Assert.InRange(waves[0].Max(), Peak - 2, Peak);
            Assert.All(waves[1], v => Assert.Contains((int)v, new[] { Peak, -Peak, 0 }));
            Assert.InRange(SignChanges(waves[1], 22050), 199, 201);
            //the triangle rises and falls by the same step; the sawtooth only rises, then drops
            Assert.True(ShareOfCommonStep(Steps(waves[2]).Select(Math.Abs).ToArray()) > 0.95);
            // Signed, the triangle's rises and falls split the steps, so no single step dominates.
            Assert.True(ShareOfCommonStep(Steps(waves[2])) < 0.6);
            Assert.InRange(waves[2].Max(), Peak - 200, Peak);
            Assert.True(ShareOfCommonStep(Steps(waves[3])) > 0.95);
            Assert.InRange(waves[3].Min(), -Peak, -Peak + 200);
            //pink noise follows itself closely, white noise does not
            Assert.True(NeighbourCorrelation(waves[4]) > 0.5);
            Assert.InRange(NeighbourCorrelation(waves[5]), -0.05, 0.05);
            foreach (short[] noise in new[] { waves[4], waves[5] })
                Assert.True(noise.Distinct().Count() > 1000 && noise.All(v => Math.Abs((int)v) <= Peak));
            // The sweep starts at zero.
            Assert.Equal(0, waves[6][0]);
        }

        [Fact]
        public void SweepKeepsItsFormulaPastSample65536()
        {
            short[] sweep = ReadWave(Generator.PlaySignal(1000, 2, 44100, 6), 44100, 2);
            // The range crosses sample 65536 and ends at 2 × 44100 samples.
            for (long i = 65530; i < 88200; i += 7)
            {
                // With long, (i + 1)² stays exact past 46340, where int would overflow; the
                // halving truncates.
                double phase = 0.45 * Math.PI / 44100 * ((i + 1) * (i + 1) / 2 - 1);
                // One either side allows for rounding.
                Assert.InRange(sweep[i], (short)(Peak * Math.Sin(phase)) - 1, (short)(Peak * Math.Sin(phase)) + 1);
            }
        }
    }
}
