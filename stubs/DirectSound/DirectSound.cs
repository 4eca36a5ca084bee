// Stand-in for Managed DirectX DirectSound, which is Windows-only and served by no package for
// Mono. It holds only the members Wav.cs calls: one default device, and a secondary buffer that
// reads a RIFF/WAVE stream and reports on standard error what it would play.
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.DirectX.DirectSound {
	public enum CooperativeLevel {
		Normal = 1,
		Priority = 2
	}

	public enum BufferPlayFlags {
		Default = 0
	}

	public class DeviceInformation {
		public Guid DriverGuid { get; set; }
	}

	/// <summary>
	/// Lists a single default device.
	/// </summary>
	public class DevicesCollection : IEnumerable {
		private ArrayList _devices = new ArrayList();

		public DevicesCollection() {
			DeviceInformation di = new DeviceInformation();
			di.DriverGuid = Guid.Empty;
			_devices.Add(di);
		}

		public IEnumerator GetEnumerator() {
			return _devices.GetEnumerator();
		}
	}

	/// <summary>
	/// There is no device to open or share: the guid and level change nothing, but a cooperative
	/// level needs a window, so a null owner is refused.
	/// </summary>
	public class Device {
		public Device(Guid driverGuid) {
		}

		public void SetCooperativeLevel(Control owner, CooperativeLevel level) {
			if (owner == null) {
				throw new ArgumentNullException("owner");
			}
		}
	}

	/// <summary>
	/// Reads the WAV from the stream's current position to its end.
	/// </summary>
	public class SecondaryBuffer {
		private int Channels;
		private int SamplesPerSecond;
		private int BitsPerSample;
		private byte[] Data;
		/// <summary>
		/// Attenuation in hundredths of a decibel: 0 is full volume, -10000 silence.
		/// </summary>
		public int Volume { get; set; }

		public SecondaryBuffer(Stream source, Device parent) {
			BinaryReader br = new BinaryReader(source);
			if (ReadTag(br) != "RIFF") {
				throw new ArgumentException("not a RIFF stream");
			}
			br.ReadInt32();
			if (ReadTag(br) != "WAVE") {
				throw new ArgumentException("not a WAVE stream");
			}
			while (Data == null && source.Position + 8 <= source.Length) {
				string tag = ReadTag(br);
				int size = br.ReadInt32();
				if (tag == "fmt ") {
					byte[] fmt = br.ReadBytes(size);
					Channels = BitConverter.ToInt16(fmt, 2);
					SamplesPerSecond = BitConverter.ToInt32(fmt, 4);
					BitsPerSample = BitConverter.ToInt16(fmt, 14);
				} else if (tag == "data") {
					Data = br.ReadBytes(size);
				} else {
					source.Seek(size, SeekOrigin.Current);
				}
			}
			if (Channels == 0 || Data == null) {
				throw new ArgumentException("WAVE stream without fmt or data chunk");
			}
		}

		public void Play(int priority, BufferPlayFlags flags) {
			Console.Error.WriteLine("DirectSound: play {0} bytes, {1} Hz, {2} ch, {3} bit, volume {4}",
				Data.Length, SamplesPerSecond, Channels, BitsPerSample, Volume);
		}

		private static string ReadTag(BinaryReader br) {
			return Encoding.ASCII.GetString(br.ReadBytes(4));
		}
	}
}
