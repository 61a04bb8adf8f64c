/*
 * Plays and persists the game's audio settings through one lazily created shared instance.
 * LoadAudioSource must run first: it reads the music, sound and shake switches from PlayerPrefs
 * and takes its AudioSources from the Game component. Every Play method looks the clip up by name
 * in one shared cache and loads it from Resources on a miss. Short sounds go to the first idle
 * AudioSource in a pool and are dropped when all are busy. Music and drift each use one dedicated
 * source, and the Set methods write each switch back as 1 or 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class AudioManager
{
    /// <summary>
    /// Backing field for Instance; it is public, so assigning it directly replaces the object the
    /// getter returns.
    /// </summary>
    public static AudioManager _Instance;

    //音效，添加直接播放

    public static string btn_Audio1= "btn1";
    public static string getGold_Audio1= "coin";
    public static string graAndunlock_Audio1= "cheer";

    /// <summary>
    /// The three switches default to on and are overwritten by LoadAudioSource; SetShake, SetMusic
    /// and SetSound store them under the same key names.
    /// </summary>
    public bool isOpenShake=true;
    public bool isOpenMusic = true;
    public bool isOpenSound = true;

    /// <summary>
    /// These sources are not created here; they stay null until LoadAudioSource copies them from
    /// Game, so Play, Set and Shake calls depend on that having run.
    /// </summary>
    AudioSource MusicPlayer;
    AudioSource DriftPlayer;
    List<AudioSource> SoundPlayerList;

    List<AudioSource> DanqiPitchPlayerList;
    public static AudioManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new AudioManager();
            }
            return _Instance;
        }
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    public void LoadAudioSource(Game game)
    {
        // A missing key counts as on; a stored 0 means off and any other stored int means on. The
        // same rule is applied to all three keys.
        if (!PlayerPrefs.HasKey("isOpenMusic"))
        {
            isOpenMusic = true;
        }
        else
        {
            isOpenMusic = (PlayerPrefs.GetInt("isOpenMusic") == 0 ? false : true);
        }


        if (!PlayerPrefs.HasKey("isOpenSound"))
        {
            isOpenSound = true;
        }
        else
        {
            isOpenSound = (PlayerPrefs.GetInt("isOpenSound") == 0 ? false : true);
        }

        if (!PlayerPrefs.HasKey("isOpenShake"))
        {
            isOpenShake = true;
        }
        else
        {
            isOpenShake = (PlayerPrefs.GetInt("isOpenShake") == 0 ? false : true);
        }
        MusicPlayer = game.MusicPlayer;
        SoundPlayerList = game.SoundPlayerList;
        DriftPlayer = game.DriftPlayer;
        DanqiPitchPlayerList = game.DanqiPitchPlayerList;
        // Music starts at load only when isOpenMusic is on, because PlayMusic returns at once
        // otherwise.
        Instance.PlayMusic("BirdBgm");
    }

    /// <summary>
    /// Keyed by the bare name and shared by every Play method, so the first method to load a name
    /// decides the clip all others get for it.
    /// </summary>
    private Dictionary<string, AudioClip> AudioSoundClipDictionary = new Dictionary<string, AudioClip>();

    public void PlaySound(string name)
    {
        if (!isOpenSound)
        {
            return;
        }
        // Besides isOpenSound, a sound also needs the separate preference that isplaymusic reads;
        // either one off silences it.
        if (!isplaymusic())
        {
            return;
        }
        if (AudioSoundClipDictionary.ContainsKey(name))
        {
            AudioClip clip = AudioSoundClipDictionary[name];
            // GetSound returns null when every pooled source is playing, and the sound is then
            // skipped, not queued.
            AudioSource player = GetSound();
            if (player)
            {
                player.clip = clip;
                player.PlayOneShot(clip);
            }
        }
        else
        {
            string musicPath = string.Format("sounds/{0}", name);
            AudioClip clip = Resources.Load<AudioClip>(musicPath);
            if (clip == null)
            {
                Debug.LogError("没有音效：" + musicPath);
                return;
            }
            // Only a clip that loaded is cached, so a missing name is looked up and logged again
            // on each call.
            AudioSoundClipDictionary[name] = clip;
            AudioSource player = GetSound();
            if (player)
            {
                player.clip = clip;
                player.PlayOneShot(clip);
            }
        }

    }

    /// <summary>
    /// Same cache and load path as PlaySound, but takes its source from DanqiPitchPlayerList and
    /// checks only isOpenSound, not isplaymusic.
    /// </summary>
    public void PlayPitchSound(string name)
    {
        if (!isOpenSound)
        {
            return;
        }
        if (AudioSoundClipDictionary.ContainsKey(name))
        {
            AudioClip clip = AudioSoundClipDictionary[name];
            AudioSource player = GetPitchSound();
            if (player)
            {
                player.clip = clip;
                player.PlayOneShot(clip);
            }
        }
        else
        {
            string musicPath = string.Format("sounds/{0}", name);
            AudioClip clip = Resources.Load<AudioClip>(musicPath);
            if (clip == null)
            {
                Debug.LogError("没有音效：" + musicPath);
                return;
            }
            AudioSoundClipDictionary[name] = clip;
            AudioSource player = GetPitchSound();
            if (player)
            {
                player.clip = clip;
                player.PlayOneShot(clip);
            }
        }

    }
    /// <summary>
    /// Returns the first source in list order that is not playing, so earlier entries are reused
    /// first.
    /// </summary>
    AudioSource GetSound()
    {
        for (int i = 0; i < SoundPlayerList.Count; i++)
        {
            AudioSource sound = SoundPlayerList[i];
            if (!sound.isPlaying)
            {
                return sound;
            }
        }
        return null;
    }

    /// <summary>
    /// Same scan as GetSound over DanqiPitchPlayerList.
    /// </summary>
    AudioSource GetPitchSound()
    {
        for (int i = 0; i < DanqiPitchPlayerList.Count; i++)
        {
            AudioSource sound = DanqiPitchPlayerList[i];
            if (!sound.isPlaying)
            {
                return sound;
            }
        }
        return null;
    }

    public void PlayMusic(string name)
    {
        if (!isOpenMusic)
        {
            return;
        }

        if (AudioSoundClipDictionary.ContainsKey(name))
        {
            AudioClip clip = AudioSoundClipDictionary[name];
            MusicPlayer.clip = clip;
            // loop makes the track repeat, and Play replaces whatever the single MusicPlayer was
            // playing.
            MusicPlayer.loop = true;
            MusicPlayer.Play();
        }
        else
        {
            string musicPath = string.Format("sounds/{0}", name);
            AudioClip clip = Resources.Load<AudioClip>(musicPath);
            // The result is cached without the null test PlaySound makes, so a name with no clip
            // stays cached as null.
            AudioSoundClipDictionary[name] = clip;
            MusicPlayer.clip = clip;
            MusicPlayer.loop = true;
            MusicPlayer.Play();
        }
    }

    /// <summary>
    /// Persists the choice and applies it at once: on starts the "BGM" clip, off stops MusicPlayer.
    /// </summary>
    public void SetMusic(bool isOpen)
    {
        isOpenMusic = isOpen;
        PlayerPrefs.SetInt("isOpenMusic", isOpenMusic ? 1 : 0);
        if (isOpen)
        {
            PlayMusic("BGM");
        }
        else
        {
            MusicPlayer.Stop();
        }
    }
    public void SetSound(bool isOpen)
    {
        isOpenSound = isOpen;
        // Only the flag changes; a sound already playing runs to its end and later calls read the
        // new value.
        PlayerPrefs.SetInt("isOpenSound", isOpenSound ? 1 : 0);
        
    }

    public void SetShake(bool isopen)
    {
        isOpenShake = isopen;
        PlayerPrefs.SetInt("isOpenShake", isOpenShake ? 1 : 0);
    }
    public void Shake()
    {
        // isplayShake is only called when isOpenShake is on, and its return value is not used
        // here.
        if (!isOpenShake)
        {
            return;
        }
        isplayShake();
    }

    /// <summary>
    /// DriftPlayer is a single dedicated source, so drift never takes a pooled sound source;
    /// SetDrift stops it.
    /// </summary>
    public void PlayDrift(string name)
    {
        if (!isOpenSound)
        {
            return;
        }
        if (AudioSoundClipDictionary.ContainsKey(name))
        {
            AudioClip clip = AudioSoundClipDictionary[name];
            DriftPlayer.clip = clip;
            DriftPlayer.loop = true;
            DriftPlayer.PlayOneShot(clip);
        }
        else
        {
            string musicPath = string.Format("sound/{0}", name);
            AudioClip clip = Resources.Load<AudioClip>(musicPath);
            AudioSoundClipDictionary[name] = clip;
            DriftPlayer.clip = clip;
            DriftPlayer.loop = true;
            DriftPlayer.PlayOneShot(clip);
        }
    }

    public void SetDrift()
    {
        DriftPlayer.Stop();
    }

    /// <summary>
    /// Reads the int under Panel_setTip.settype_btn_miuKey; when the key is absent it first writes
    /// 1, so a fresh install counts as on. Only a stored 0 gives false.
    /// </summary>
    public bool isplaymusic()
    {

        string settype_btn = Panel_setTip.settype_btn_miuKey;

        int value = 1;
        if (!PlayerPrefs.HasKey(settype_btn))
        {
            PlayerPrefs.SetInt(settype_btn, value);
        }
        else
        {
            value = PlayerPrefs.GetInt(settype_btn);
        }
        if (value == 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Same pattern as isplaymusic, using Panel_setTip.settype_btn_soundKey.
    /// </summary>
    public bool isplayShake()
    {

        string settype_btn = Panel_setTip.settype_btn_soundKey;

        int value = 1;
        if (!PlayerPrefs.HasKey(settype_btn))
        {
            PlayerPrefs.SetInt(settype_btn, value);
        }
        else
        {
            value = PlayerPrefs.GetInt(settype_btn);
        }
        if (value == 0)
        {
            return false;
        }
        return true;
    }
}
