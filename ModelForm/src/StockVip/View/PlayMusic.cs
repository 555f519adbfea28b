/*
 * Plays a sound file from the "music" folder next to the executable. The constructor does not
 * return until playback ends.
 */
using System.Media;
using System.Windows.Forms;
using System.IO;

namespace StockVip.View
{
	class PlayMusic
	{
		//播放器
		SoundPlayer player=new SoundPlayer();

		public PlayMusic(string filename)
		{
			//得到音乐文件路径
			string path=System.IO.Path.GetDirectoryName(Application.ExecutablePath);
			player.SoundLocation=path+"\\music\\"+filename;
			//进行导入熬
			player.LoadAsync();
			//播放音乐
			player.PlaySync();
		}
	}
}
