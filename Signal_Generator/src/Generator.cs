using System;

namespace Signal_Generator
{
    class WaveHeader
    {
        public uint dwGroupID;   
        public uint dwFileLength;  
        public uint dwRiffType;


        public WaveHeader()
        {
            dwFileLength = 0;            
            dwGroupID = 0x46464952;      
            dwRiffType = 0x45564157;
        }
    }

    class WaveFormatChunk
    {
        public uint dwGroupID;        
        public uint dwFormatChunkSize;
        public ushort wFormat;        
        public ushort wNumberChannels;
        public uint dwSamplesPerSecond;
        public uint dwBytesPerSecond;
        public ushort wFrameSize; //block size
        public ushort wBitsPerSample;


        public WaveFormatChunk()
        {
            dwGroupID = 0x20746D66;     
            dwFormatChunkSize = 16;    
            wFormat = 1;                 
            wNumberChannels = 1;
            dwSamplesPerSecond = 44100; 
            wBitsPerSample = 16;        
            // 1 channel * (16 / 8) = 2 bytes per frame; at 44100 Hz this gives 88200 bytes per
            // second.
            wFrameSize = (ushort)(wNumberChannels * (wBitsPerSample / 8));
            dwBytesPerSecond = dwSamplesPerSecond * wFrameSize;  
        }
    }

    class WaveDataChunk
    {
        public uint dwGroupID;  
        public uint dwChunkSize;


        public WaveDataChunk()
        {
            dwGroupID = 0x61746164;     
            dwChunkSize = 0;     
        }
    }




    
    class Generator
    {
        public Generator()
        {
           
        }


        /// <summary>
        /// Builds a complete 16-bit mono PCM WAV in memory and starts it looping. waveShape selects
        /// 0 sine, 1 square, 2 triangle, 3 sawtooth, 4 pink noise, 5 white noise or 6 sweep. The
        /// returned player must be kept by the caller to stop playback.
        /// </summary>
        public static System.Media.SoundPlayer PlaySignal( ushort frequency, 
                                                           ushort sweepTime, 
                                                           uint sampleRate, 
                                                           byte waveShape, 
                                                           ushort volume = 0X3FFF )
        {
            

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
            // A fresh Random is created per call, so each noise buffer differs.
            Random r = new Random();

            WaveHeader header = new WaveHeader();
            WaveFormatChunk formatChunk = new WaveFormatChunk();
            WaveDataChunk dataChunk = new WaveDataChunk();

            

            int riffTypeSize, chunkHeaderSize;         //sizes of the riff type and of a chunk id plus its size field
            riffTypeSize = 4;
            chunkHeaderSize = 8;

            //we'll need this later when we write the data
            uint sweepTMs;

            // 6-frequency sweep lasts sweepTime seconds
            // else 10 seconds 
            if (waveShape == 6)
                sweepTMs = (uint)(sweepTime * 1000);
            else
                sweepTMs = 10000;

            // Must be set before numSamples is computed and before the format chunk is written,
            // since both read this field; the bytes per second follow the rate.
            formatChunk.dwSamplesPerSecond = sampleRate;
            formatChunk.dwBytesPerSecond = sampleRate * formatChunk.wFrameSize;
            // Default example: 44100 samples/s * 10 s = 441000 samples, and at 2 bytes each the
            // data chunk holds 882000 bytes.
            uint numSamples = formatChunk.dwSamplesPerSecond * (sweepTMs / 1000);
            dataChunk.dwChunkSize = numSamples * formatChunk.wFrameSize;

            //calculate header file size in bytes
            header.dwFileLength = (uint)(riffTypeSize + chunkHeaderSize + formatChunk.dwFormatChunkSize + chunkHeaderSize +
                                  dataChunk.dwChunkSize);
            //writing the actual data

            writer.Write(header.dwGroupID);                     // riff id
            // The header fields must be written in exactly this order and these widths, because
            // players read them by position.
            writer.Write(header.dwFileLength);                  // file size
            writer.Write(header.dwRiffType);                    // riff type
            writer.Write(formatChunk.dwGroupID);                // format description
            writer.Write(formatChunk.dwFormatChunkSize);        // format chunk size
            writer.Write(formatChunk.wFormat);                  // audio format
            writer.Write(formatChunk.wNumberChannels);          // channels/mono/stereo
            writer.Write(formatChunk.dwSamplesPerSecond);       // sample rate
            writer.Write(formatChunk.dwBytesPerSecond);         // bytes per second
            writer.Write(formatChunk.wFrameSize);               // block align
            writer.Write(formatChunk.wBitsPerSample);           // bits per sample
            writer.Write(dataChunk.dwGroupID);                  // data chunk
            writer.Write(dataChunk.dwChunkSize);

            // main part of the file
            var t = 2 * Math.PI * frequency / formatChunk.dwSamplesPerSecond;
            // volume/2 is integer division, so the default 0x3FFF (16383) gives a peak of 8191.
            double const_F = volume/2;

            switch (waveShape)
            {
                //sine
                case 0:
                    for (int i = 0; i < numSamples; i++)
                    {
                        short tmp = (short)(const_F * Math.Sin(t * i));
                        writer.Write(tmp);
                    }
                    break;

                //square
                case 1:
                    for (int i = 0; i < numSamples; i++)
                    {
                        // Math.Sign returns -1, 0 or 1, so samples where the sine is exactly zero,
                        // such as i = 0, are written as silence.
                        short tmp = (short)(const_F * (Math.Sign(Math.Sin(t * i))));
                        writer.Write(tmp);
                    }
                    break;

                //triangel
                case 2:
                    for (int i = 0; i < numSamples; i++)
                    {
                        short tmp = (short)(const_F * ((2 / Math.PI) * Math.Asin(Math.Sin(1.0134169850289656 * (t * i)))));
                        writer.Write(tmp);
                    }
                    break;

                //sawtooth
                case 3:
                    for (int i = 0; i < numSamples; i++)
                    {
                        short tmp = (short)(const_F * (1.0 - 2.0 * Math.Abs(Math.Ceiling(t * i * 0.16) - t * i * 0.16)));
                        writer.Write(tmp);
                    }

                    break;

                //pink noise
                case 4:
                    double b0 = 0.0,
                    b1 = 0.0,
                    b2 = 0.0,
                    b3 = 0.0,
                    b4 = 0.0,
                    b5 = 0.0,
                    b6 = 0.0;

                    for (int i = 0; i < numSamples; i++)
                    {
                        double white = r.NextDouble() * 2.0 - 1.0;

                        b0 = 0.99886 * b0 + white * 0.0555179;
                        b1 = 0.99332 * b1 + white * 0.0750759;
                        b2 = 0.96900 * b2 + white * 0.1538520;
                        b3 = 0.86650 * b3 + white * 0.3104856;
                        b4 = 0.55000 * b4 + white * 0.5329522;
                        b5 = -0.7616 * b5 - white * 0.0168980;
                        double pink = b0 + b1 + b2 + b3 + b4 + b5 + b6 + white * 0.5362;
                        // b6 is updated only after the sum, so each sample adds the previous
                        // sample's white term.
                        b6 = white * 0.115926;
                        // Dividing by 10 scales the summed filter outputs down before applying the
                        // volume.
                        pink = pink / 10 * const_F;
                        writer.Write((short)pink);
                    }
                    break;

                //white noise
                case 5:
                    for (int i = 0; i < numSamples; i++)
                    {
                        double white = r.NextDouble() * 2.0 - 1.0;

                        white *= const_F;
                        writer.Write((short)white);
                    }
                    break;

                //frequency sweep
                case 6:
                    for (uint i = 0; i < numSamples; i++)
                    {
                        // The phase grows with the square of the sample index, so the
                        // instantaneous frequency rises steadily across the sweep.
                        // (i+1)*(i+1)/sweepTime is computed in long arithmetic, wide enough for
                        // every sample of a 5 s sweep, before converting to double.
                        short tmp = (short)(const_F * Math.Sin(0.45 * Math.PI / sampleRate * ((i + 1L) * (i + 1L) / sweepTime - 1L)));
                        writer.Write(tmp);
                    }
                    break;
            }


            // Rewind so SoundPlayer reads from the start of the header, not from the end of the
            // written samples.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            //create player instance
            System.Media.SoundPlayer player = new System.Media.SoundPlayer(stream);

            
            // Load reads the whole stream before the writer closes it; PlayLooping then returns at
            // once and keeps replaying the sound until the player is stopped.
            player.Load();
            player.PlayLooping();
            writer.Close();
            return player;
        }

    }
}
