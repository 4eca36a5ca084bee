/*
 * Plays an embedded sound through DirectSound, copying the stream into memory once and opening the
 * output device lazily on the first audible play. Static fields remember the last sound and level
 * across all instances, so repeating the same sound at the same level plays nothing.
 */
using System;
using System.Windows.Forms;
using Microsoft.DirectX.DirectSound;
using System.IO;

namespace JisinPlayer {
	public class Wav {
		private MemoryStream _wavReader;
		private Device _device;
		private static Wav _lastWav;
		private static int _level = -1;

		/// <summary>
		/// Copies the source with one Read, then rewinds both streams so each can be read from the
		/// start.
		/// </summary>
		public Wav(Stream wavStream) {
			_wavReader = new MemoryStream();
			// Streamを配列にコピー
			byte[] array = new byte[wavStream.Length];
			wavStream.Read(array, 0, (int)wavStream.Length);
			wavStream.Seek(0, SeekOrigin.Begin);
			// 配列をメモリストリームに書き込む
			_wavReader.Seek(0, SeekOrigin.Begin);
			_wavReader.Write(array, 0, (int)wavStream.Length);
			_wavReader.Seek(0, SeekOrigin.Begin);
		}

		/// <summary>
		/// owner is the program's window, which the device takes as its cooperative window.
		/// </summary>
		public void Play(int level, Control owner) {
			// Level 0 is mute; 1 to 3 attenuate from -20 dB to full volume.
			if (level > 0 && (_lastWav != this || level != _level)) {
				// Uses only the first enumerated device, with the owner control as its cooperative
				// window.
				if (_device == null) {
					DevicesCollection dc = new DevicesCollection();
					foreach (DeviceInformation di in dc) {
						_device = new Device(di.DriverGuid);
						_device.SetCooperativeLevel(owner, CooperativeLevel.Normal);
						_device.SetCooperativeLevel(owner, CooperativeLevel.Priority);
						break;
					}
				}
				SecondaryBuffer buf = new SecondaryBuffer(_wavReader, _device);
				// Volume is in hundredths of a decibel: level 1 gives -2000, level 2 gives -1000
				// and level 3 gives 0.
				buf.Volume = (level - 3) * 1000;
				buf.Play(0, BufferPlayFlags.Default);
				// Rewinds the memory stream so the next buffer is built from the start of the
				// sound.
				_wavReader.Seek(0, SeekOrigin.Begin);
				_lastWav = this;
				_level = level;
			}
		}
	}
}
