/*
 * Plays an MP3 to completion: a caller-supplied file when it exists, otherwise a warning sound
 * that Embedded copies out of the Assets assembly's embedded resources into the working directory.
 * PlayMp3File deletes that copied file after playback.
 */
using Assets;
using Furion.LinqBuilder;
using Microsoft.Extensions.FileProviders;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace Utils.Common
{
    public class AudioHelper
    {
        /// <summary>
        /// 播放
        /// </summary>
        public static async Task PlayMp3File(string originpath)
        {

            using var waveOut = new WaveOutEvent();
            string path = string.Empty;
            // An empty path, or one that names no existing file, falls back to the embedded sound.
            if (!originpath.IsNullOrEmpty() && File.Exists(originpath))
            {
                path = originpath;
            }
            else
            {
                path = Embedded("/assets/audio/warning.mp3");

            }

            using var audioFile = new AudioFileReader(path);

            waveOut.Init(audioFile);
            waveOut.Play();
            // Polls every 100 ms until the device leaves the Playing state, so the task completes
            // only once the sound has finished or playback has stopped.
            while (waveOut.PlaybackState == PlaybackState.Playing)
            {
                await Task.Delay(100); // 等待播放完成
            }
            waveOut.Stop();
            waveOut.Dispose();
            audioFile.Dispose();

            // Repeats the earlier path test so that only the extracted copy is deleted, never the
            // caller's own file.
            if (originpath.IsNullOrEmpty() || !File.Exists(originpath))
            {
                File.Delete(path);
            }

        }

        public static string Embedded(string path)
        {
            // The output name is always warning.mp3 in the current directory, whatever resource
            // path is requested. It is returned even if the copy failed, because errors are only
            // logged.
            var filename = Environment.CurrentDirectory + "\\warning.mp3";

            try
            {
                var embeddedProvider = new EmbeddedFileProvider(typeof(AssetsMarker).GetTypeInfo().Assembly, "Assets.wwwroot");
                // embeddedProvider.GetFileInfo 读取嵌入的内容文件资源，然后存储到指定路径。
                using (Stream? resourceStream = embeddedProvider.GetFileInfo(path).CreateReadStream())
                {
                    if (resourceStream != null)
                    {
                        using (FileStream fileStream = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write))
                        {
                            resourceStream.CopyTo(fileStream);
                        }

                        LogHelper.Info("MP3 文件还原成功！");
                    }
                    else
                    {
                        LogHelper.Info("找不到嵌入的资源文件。");
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Info(ex.ToString());
            }
            return filename;

        }
    }
}
