/*
 * Runs the room and inventory logic of a scene, keeping all state in the boolean flags array of
 * the FlagManager singleton. STAGE methods show a room view by sliding PanelRooms, and ITEM
 * methods show an item picture by sliding PanelItems. Pickup handlers set a progress flag and mark
 * an item slot as owned. Use handlers check that the slot is selected, set progress flags and may
 * mark the slot used up. Idou handlers read those flags to choose which view to show. Save copies
 * every flag to PlayerPrefs, and the GameEnding handlers hide the AdmobHeader and AdmobFooter
 * banners, fade to another scene and destroy this component.
 */
using UnityEngine;

using DG.Tweening;

public class Moves : MonoBehaviour
{
    //ゲーム内モーション変数
    public GameObject PanelRooms;//部屋移動
    /// <summary>
    /// The strip of item pictures. ITEM methods move it to positive x in steps of 2500, following
    /// declaration order, from ITEM1_1 at 0 to ITEM10_12 at 100000.
    /// </summary>
    public GameObject PanelItems;//アイテム切り替え
    //枠
    public GameObject Waku1;
    /// <summary>
    /// Waku1 to Waku10 are the selection frames of item slots 1 to 10. ItemSelectno58 keeps at most
    /// one of them active, and each use that consumes a slot hides that slot's frame.
    /// </summary>
    public GameObject Waku2;
    public GameObject Waku3;
    public GameObject Waku4;
    public GameObject Waku5;
    public GameObject Waku6;
    public GameObject Waku7;
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;

    /// <summary>
    /// Played and stopped only through BgmPlay and BgmStop.
    /// </summary>
    public AudioSource Taki_BGM;
    /// <summary>
    /// FIRE1 and FIRE2 are switched on together by Item4use2no58, which also sets flags[120]. Start
    /// switches them on again whenever the scene starts with that flag already set.
    /// </summary>
    public GameObject FIRE1;
    public GameObject FIRE2;


    //アイテム変数↓
    //アイテム1-1=トーチ
    //アイテム1-2=炎のトーチ

    //アイテム2-1=古塗られた紙
    //アイテム2-2=色を戻した紙

    //アイテム3-1=迷宮
    //アイテム3-2=サクラの実
    //アイテム3-3=混ざったアニメ

    //アイテム4-1=はがれたアニメ
    //アイテム4-2=アニメの描かれたアニメ
    //アイテム4-3=未来

    //アイテム5-1=義足
    //アイテム5-2=修復された義足
    //アイテム5-3=未完成のレポート

    //アイテム6-1=折られたハチマキ
    //アイテム6-2=歪なレール

    //アイテム7-1=錆びた包丁
    //アイテム7-2=レールの描かれた紙
    //アイテム7-3=研がれた包丁

    //アイテム8-1=風船
    //アイテム8-2=ハートの挿さった紙
    //アイテム8-3=赤い紙

    //アイテム9-1=古ペダル
    //アイテム9-2=6月14日
    //アイテム9-3=新品のペダル
    //アイテム9-4=7月15日

    //アイテム10-1=サクラの実
    //アイテム10-2=汚れたもの
    //アイテム10-3=時空間4次元ボタン
    //アイテム10-4=？？？
    //アイテム10-5＝日程

    void Start()
    {
        // Only ever turns the fires on. With flags[120] false they keep whatever active state the
        // scene gives them.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[120])
        {
            FIRE1.SetActive(true);
            FIRE2.SetActive(true);
        }
    }


    public void BgmPlay()
    {
        Taki_BGM.Play();
    }
    public void BgmStop()
    {
        Taki_BGM.Stop();
    }
    /// <summary>
    /// Writes every flag under the key "flag" plus its index padded to three digits, so index 7 is
    /// stored as "flag007" and index 120 as "flag120".
    /// </summary>
    public void Save()
    {        
            for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
            {
                string key = string.Format("flag{0:D3}", i);
                // PlayerPrefs has no bool setter, so each flag is stored as the int 1 for true or
                // 0 for false.
                PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
            }
    }




    /// <summary>
    /// The handlers below share one flag layout: flags[1..10] mark slot n as taken, flags[11..20]
    /// mark it as selected, flags[21..30] mark it as used up, and flags from 78 upward record
    /// puzzle progress. Here, with flags[111] set (set by Item6use2no58 and cleared by
    /// Item6get2no58), the handler shows STAGE026 with two sounds; otherwise it shows STAGE020 with
    /// one. Sound 7 plays first in both branches.
    /// </summary>
    public void LRbox1no58()
    {
       
        //右で襖が光る
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == true)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE026();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            STAGE020();
        }
    }



    /// <summary>
    /// Changes only the item picture, not the room. It shows ITEM8_3 once Item6use1no58 has set
    /// flags[106] (that method shows the same picture) and ITEM8_2 otherwise.
    /// </summary>
    public void Idou01no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[106] == true)
        {
            ITEM8_3();
        }
        else
        {
            ITEM8_2();
        }
    }
    /// <summary>
    /// Each Idou handler returns to a place and picks the view that matches progress. Here
    /// flags[80] is set by Item2get1no58, which itself ends on STAGE006, so coming back after the
    /// pickup shows that same view instead of STAGE005. Sound 11 plays in both cases.
    /// </summary>
    public void Idou02no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true)
        {
            STAGE006();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        }
        else
        {
            STAGE005();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        }

    }
    /// <summary>
    /// flags[81] comes from Item2get2no58, which also ends on STAGE011. Only that branch plays a
    /// sound.
    /// </summary>
    public void Idou03no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true)
        {
            STAGE011();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        }
        else
        {
            STAGE009();
        }

    }
    /// <summary>
    /// flags[88] comes from Item7get1no58, whose last step shows STAGE014 as well.
    /// </summary>
    public void Idou04no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true)
        {
            STAGE014();
        }       
        else
        {
            STAGE013();
        }
    }
    /// <summary>
    /// Goes back to the view the last slot 6 action left. flags[111] is set by Item6use2no58, which
    /// shows STAGE018, and cleared by Item6get2no58, which shows STAGE017.
    /// </summary>
    public void Idou05no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == true)
        {
            STAGE018();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
        }
        else
        {
            STAGE017();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
        }
    }
    /// <summary>
    /// flags[91] comes from Item9get1no58, which ends on STAGE027.
    /// </summary>
    public void Idou06no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == true)
        {
            STAGE027();
        }
        else
        {
            STAGE020();
        }
    }
    
    
    /// <summary>
    /// Two progress flags pick the view: flags[112] from Item9use1no58 (STAGE029, then STAGE030)
    /// and flags[94] from Item10get2no58 (STAGE031). The case with both set is tested first. With
    /// only flags[112] the result is STAGE030; with neither it is STAGE028.
    /// </summary>
    public void Idou07no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[94]==true)
        {
            STAGE031();
        }else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[94] == false)
        {
            STAGE030();
        }else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[94] == false)
        {
            STAGE028();
        }
       
       

    }
    /// <summary>
    /// flags[84] comes from Item4get1no58, which ends on STAGE039. Sound 13 plays either way.
    /// </summary>
    public void Idou08no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true )
        {
            STAGE039();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
        }
        else
        {
            STAGE038();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
        }

    }
    /// <summary>
    /// flags[83] comes from Item3get1no58, which ends on STAGE043. Only that branch plays sound 18.
    /// </summary>
    public void Idou09no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true)
        {
            STAGE043();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        }else
        {
            STAGE041();
        }
    }
    /// <summary>
    /// Shows STAGE037 when flags[110] is set and STAGE044 otherwise, with no sound in either case.
    /// </summary>
    public void Idou10no58()
    {
       
      
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == true )
        {
            STAGE037();
        }
        else  
        {
            STAGE044();
        }
    }
    /// <summary>
    /// Same shape as Idou07no58, using flags[113] from Item7use3no58 (STAGE048) and flags[93] from
    /// Item10get3no58 (STAGE049). Both set gives STAGE049, flags[113] alone gives STAGE048, and
    /// neither gives STAGE047. All three branches play sound 18.
    /// </summary>
    public void Idou11no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[113] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[93] == true )
        {
            STAGE049();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        }else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[113] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[93] == false)
        {
            STAGE048();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        }else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[113] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[93] == false)
        {
            STAGE047();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        }

    }

    
    /// <summary>
    /// flags[114] comes from Item10use2no58 (STAGE054) and flags[89] from Item7get2no58 (STAGE055).
    /// The first two outcomes play sound 20; the case with neither set, STAGE053, plays none.
    /// </summary>
    public void Idou12no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[114] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == true)
        {
            STAGE055();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[114] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == false)
        {
            STAGE054();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[114] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == false)
        {
            STAGE053();
        }

    }
    /// <summary>
    /// flags[78] is set by Item1get1no58, which ends on STAGE058. Only that branch plays a sound.
    /// </summary>
    public void Idou13no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true)
        {
            STAGE058();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }
        else
        {
            STAGE056();
        }
    }
    /// <summary>
    /// flags[117] is set by Item3use3no58, which shows STAGE065. With flags[110] also set the view
    /// is STAGE066, and with neither set it is STAGE064.
    /// </summary>
    public void Idou14no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[117] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == true)
        {
            STAGE066();

        }else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[117] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == false)
        {
            STAGE065();
        }else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[117] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == false)
        {
            STAGE064();
        }

        
    }
    /// <summary>
    /// flags[87] is set by both Item6get1no58 and Item6get2no58. In that branch the sound plays
    /// before the view moves to STAGE087, the view Item6get1no58 ends on.
    /// </summary>
    public void Idou15no58()
    {
       

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
            STAGE087();
        }
        else
        {
            STAGE080();
        }
    }
    /// <summary>
    /// Moves only while flags[92] is false. Once Item9get2no58 has set it, this handler leaves the
    /// current view where it is.
    /// </summary>
    public void Idou16no58()
    {
     
      
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[92] == false)
        {
            STAGE075();
        }
        
    }
    /// <summary>
    /// Three progress flags build up in order: flags[115] from Item5use2no58 (STAGE094), flags[116]
    /// from Item4use1no58 (STAGE095) and flags[119] from Item1use2no58. All three give STAGE097,
    /// the first two give STAGE095, flags[115] alone gives STAGE094 and none gives STAGE093. The
    /// most advanced case is checked first.
    /// </summary>
    public void Idou17no58()
    {
      
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == true)
        {
            STAGE097();
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[115] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == false)
        {
            STAGE095();
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[115] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == false)
        {
            STAGE094();
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[115] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == false)
        {
            STAGE093();
        }

    }
    /// <summary>
    /// flags[90] is set by Item8get1no58, which ends on STAGE102. Sound 20 plays either way.
    /// </summary>
    public void Idou18no58()
    {
          
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true)
        {
            STAGE102();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }
        else
        {
            STAGE101();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }
       
    }
    /// <summary>
    /// flags[79] is set by Item1get2no58, which ends on STAGE105.
    /// </summary>
    public void Idou19no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            STAGE105();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }
        else
        {
            STAGE103();
        }
        
    }
    /// <summary>
    /// flags[86] is set by Item5get2no58, which ends on STAGE108.
    /// </summary>
    public void Idou20no58()
    {
       
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true)
        {
            STAGE108();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }
        else
        {
            STAGE106();
        }
        
    }
    /// <summary>
    /// flags[121] is set by Item9use2no58, which ends on STAGE111.
    /// </summary>
    public void Idou21no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[121]==true)
        {
            STAGE111();
        }
        else
        {
            STAGE110();
        }
    }

    /// <summary>
    /// flags[122] is set by Item9use3no58, which ends on STAGE115.
    /// </summary>
    public void Idou22no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == true)
        {
            STAGE115();
        }
        else
        {
            STAGE114();
        }
    }

    /// <summary>
    /// A one-shot switch. The first call sets flags[123], one of the three conditions of
    /// GameEnding3, and plays sound 28. Every later call only plays sound 5, because nothing in
    /// this class clears the flag.
    /// </summary>
    public void Idou23no58()
    {
       
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == false)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[123] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    /// <summary>
    /// flags[82] is set by Item3get2no58, which ends on STAGE072.
    /// </summary>
    public void Idou24no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true)
        {
            STAGE072();
        }
        else
        {
            STAGE071();
        }
    }

    /// <summary>
    /// flags[85] is set by Item5get1no58, which ends on STAGE062. Only that branch plays a sound.
    /// </summary>
    public void Idou25no58()
    {
       
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true)
        {
            STAGE062();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        }
        else
        {
            STAGE060();
        }
    }

    /// <summary>
    /// Selects item slot n (1 to 10) when it holds an item: flags[n] set when it was taken and
    /// flags[20 + n] not set by a use. Only one slot is selected at a time, shown by its Waku
    /// frame. A slot that holds nothing is left as it is.
    /// </summary>
    public void ItemSelectno58(int n)
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[n] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[20 + n] == false)
        {
            // The array maps slot n to waku[n − 1], so n has to lie in 1 to 10. Slot 3, for
            // example, uses Waku3 and selection flag flags[13].
            GameObject[] waku = { Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10 };
            // Every selection flag flags[11] to flags[20] and every frame is cleared before the
            // chosen one is set. Selecting slot 3 after slot 5 therefore leaves only flags[13] and
            // Waku3 on.
            for (int i = 1; i <= 10; i++)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[10 + i] = false;
                waku[i - 1].SetActive(false);
            }
            SingletonMonoBehaviour<FlagManager>.Instance.flags[10 + n] = true;
            waku[n - 1].SetActive(true);
        }
    }

    //マット上でアイテム使用
    public void Item1use1no58()
    {

       
        // Shows STAGE036 only when slot 1 is selected, its first pickup has happened (flags[78])
        // and its second has not (flags[79]). It does not consume the item. Any other state plays
        // sound 16.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE036();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
        }

    }
    /// <summary>
    /// Once flags[119] is set, every call goes to STAGE099 whatever is selected. Before that, the
    /// first call with slot 1 selected and flags[78] set records flags[119] and consumes slot 1:
    /// flags[21] makes ItemSelectno58 refuse the slot, and clearing flags[11] and Waku1 drops the
    /// selection.
    /// </summary>
    public void Item1use2no58()
    {
        
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == true)
        {
            STAGE099();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == false)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
            Waku1.SetActive(false);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
        }

    }

    /// <summary>
    /// Needs slot 1 selected after its second pickup (flags[79]) and then shows STAGE112. When the
    /// conditions fail it plays no sound, unlike the other slot 1 uses.
    /// </summary>
    public void Item1use3no58()
    {
        
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE112();
        }
    }
    //マット下でアイテム取得
    public void Item1get1no58()
    { 
            // Sets the progress flag 78 and flags[1], which makes slot 1 selectable. It then shows
            // the item picture and STAGE058, the same view Idou13no58 returns to later.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM1_1();
            STAGE058();
    }
    

    public void Item1get2no58()
    {
            // Clearing flags[21] undoes the consumption done by Item1use2no58, so slot 1 is
            // selectable again, now with the ITEM1_2 picture. flags[1] is left as it was.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM1_2();
            STAGE105();
    }
    

    //本箱上でアイテム使用
    public void Item2use1no58()
    {
            // flags[104] is shared with Item3use1no58. Whichever of the two runs first sets it,
            // after which neither can fire again, and Item3use3no58 needs it set. Both methods
            // show ITEM3_2; this one consumes slot 2.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == false)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
                Waku2.SetActive(false);
                ITEM3_2();
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            }
    }

    /// <summary>
    /// Same shape as Item1use2no58, using flags[118], slot 2 and progress flag flags[81]. After the
    /// first consuming use, every call jumps to STAGE091.
    /// </summary>
    public void Item2use2no58()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[118] == true)
        {
            STAGE091();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[118] == false)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
            Waku2.SetActive(false);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
        }

    }

    //本箱下でアイテム取得
    public void Item2get1no58()
    {
            // Marks slot 2 as owned and sets progress flag flags[80], which Idou02no58 reads to
            // show STAGE006 again.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[80] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[2] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM2_1();
            STAGE006();
    }
    

    public void Item2get2no58()
    {
            // Clearing flags[22] makes slot 2 selectable again after either consuming use, now
            // with the ITEM2_2 picture.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM2_2();
            STAGE011();    
    }


    //指メモ上でアイテム使用
    public void Item3use1no58()
    {
            // Same guard on flags[104] as Item2use1no58, but with slot 3 and flags[82]. It
            // consumes slot 3.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == false)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
                Waku3.SetActive(false);
                ITEM3_2();
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            }
    }

    public void Item3use2no58()
    {
        // Sets flags[109] and shows ITEM10_3 without consuming slot 3 or changing the room, so it
        // can be repeated.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
            ITEM10_3();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        }
    }

    public void Item3use3no58()
    {
        // Needs flags[104] already set by Item2use1no58 or Item3use1no58. It records flags[117],
        // which Idou14no58 reads, consumes slot 3 and shows STAGE065.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
            Waku3.SetActive(false);
            STAGE065();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
        }
    }


    //指メモ下でアイテム取得
    public void Item3get1no58()
    {   
            // Clearing flags[23] returns slot 3 after a consuming use, now picturing ITEM3_3.
            // flags[83] unlocks Item3use2no58.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM3_3();
            STAGE043();        
    }
    

    public void Item3get2no58()
    {      
            // First pickup for slot 3. flags[3] makes the slot selectable, and flags[82] is the
            // progress flag read by Idou24no58 and by two of the slot 3 uses.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM3_1();
            STAGE072();      
    }


    //右側紙上でアイテム使用
    public void Item4use1no58()
    {
            // Records flags[116] for Idou17no58 and shows STAGE095. Slot 4 is not consumed, so the
            // call can repeat.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true)
            {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[116] = true;
            STAGE095();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
            }    
    }

    public void Item4use2no58()
    {
        // The flags[120] guard makes this run only once. The same flag is what Start checks to
        // switch the fires back on.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[120] == false)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
            FIRE1.SetActive(true);
            FIRE2.SetActive(true);
        }
    }

    //右側紙下でアイテム取得
    public void Item4get1no58()
    {       
            // Marks slot 4 as owned and sets flags[84], which both slot 4 uses and Idou08no58
            // require.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[84] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM4_1();
            STAGE039();
            
    }

    //義足上でアイテム使用
    public void Item5use1no58()
    {
            // Shows STAGE076 without consuming slot 5. It needs flags[86] from Item5get2no58.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true)
            {
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
                STAGE076();
            }
    }

    public void Item5use2no58() {
       
        // Besides slot 5 being selected and flags[85], it needs flags[105], set by Item7use1no58.
        // It records flags[115] for Idou17no58 and consumes slot 5.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[105] ==true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
            Waku5.SetActive(false);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE094();
        }
    }


    //義足下でアイテム取得
    public void Item5get1no58()
    {
        
            // First pickup for slot 5. flags[85] is what Idou25no58 and Item5use2no58 check.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[5] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM5_1();
       
            STAGE062();       
    }
    

    public void Item5get2no58()
    {
       
           
            // Clearing flags[25] returns slot 5 after Item5use2no58 consumed it, now with the
            // ITEM5_3 picture. flags[86] unlocks Item5use1no58 and the STAGE108 branch of
            // Idou20no58.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM5_3();
            STAGE108();
        
    }

    //襖下でアイテム取得
    public void Item6get1no58()
    {
        
       
            // Unlike most pickups, the room moves before the item picture is shown. Both happen in
            // the same call, so only the final positions matter.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE087();
            ITEM6_1();
        }    
    

    public void Item6get2no58()
    {       
            // Without flags[90] from Item8get1no58, this only shows STAGE016. With it, slot 6 is
            // returned by clearing flags[26], and flags[111] is cleared, which sends LRbox1no58
            // and Idou05no58 back to their other branches. flags[6] is not touched here.
            if(SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = false;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = false;
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
                STAGE017();
                ITEM6_1();
            }
            else                              
            { 
                 STAGE016();
            }                 
    }

    //ハチマキ上でアイテム使用
    public void Item6use1no58()
    {
        
          
            // Item6use1no58 and Item6use2no58 share the same guard and each consumes slot 6, so
            // only one of them can run until Item6get2no58 returns the slot. This one sets
            // flags[106], which Idou01no58 and Item8use1no58 read.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
                Waku6.SetActive(false);
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
                ITEM8_3();
            }
    }

   

    public void Item6use2no58()
    {
      
       
            // Sets flags[111], which LRbox1no58 and Idou05no58 read, and shows STAGE018.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
                Waku6.SetActive(false);
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
                STAGE018();
            }    
    }


    //矢印上でアイテム取得
    public void Item7get1no58()
    {
            // First pickup for slot 7. flags[88] enables Item7use2no58 and Item7use3no58, and the
            // STAGE014 branch of Idou04no58.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[88] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM7_1();
            STAGE014();
    }
    
    //矢印下でアイテム取得
    public void Item7get2no58()
    {
            // Returns slot 7 after Item7use2no58 consumed it and sets flags[89], which
            // Item7use1no58 and Idou12no58 read.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[27] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM7_2();
            STAGE055();
    }


    //紙上でアイテム使用
    public void Item7use1no58()
    {
       
        
            // Sets flags[105], the extra condition of Item5use2no58, and shows ITEM5_2 without
            // consuming slot 7.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
                ITEM5_2();
            }
    }

    public void Item7use2no58()
    {
      
       
            // Sets flags[108], one of the four conditions of Item9use1no58, and consumes slot 7.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
                SingletonMonoBehaviour<FlagManager>.Instance.flags[27] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
                Waku7.SetActive(false);
                ITEM9_3();
            }  
    }


    public void Item7use3no58()
    {
      
       
            // Same guard as Item7use2no58, but it does not consume the slot. It records flags[113]
            // for Idou11no58, so calling it first still leaves slot 7 free for Item7use2no58.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
                STAGE048();

            }     
    }


    //本白下でアイテム取得
    public void Item8get1no58()
    {
            // flags[90] is read by Idou18no58, Item6get2no58 and Item8use1no58.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[90] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM8_1();
            STAGE102();
    }
    //紙上でアイテム使用

    public void Item8use1no58()
    {
        
       
            // Needs flags[106] from Item6use1no58. It only shows STAGE089 and plays a sound; no
            // flag changes.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[106] == true)
            {
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
                STAGE089();
            }
        }
    

    //本品下でアイテム取得
    public void Item9get1no58()
    {
            // First pickup for slot 9. flags[91] is needed by Item9use1no58 and by the STAGE027
            // branch of Idou06no58.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[91] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM9_1();
            STAGE027();
    }

    public void Item9get2no58()
    {
            // Returns slot 9 after a consuming use and sets flags[92]. That flag unlocks
            // Item9use2no58 and Item9use3no58 and stops Idou16no58 from moving.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[92] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM9_4();
            STAGE074();
    }

    //う上でアイテム使用
    public void Item9use1no58()
    {

      
            // All four flags are needed: the slot 9 selection, flags[91], flags[107] from
            // Item10use1no58 and flags[108] from Item7use2no58. The slot is consumed, and STAGE029
            // is shown at once.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[107] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[108] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
                Waku9.SetActive(false);
                STAGE029();
                // Invoke finds turi1 by its name string, so renaming that method breaks the
                // delayed step without any compile error. The delay is 2 seconds.
                Invoke("turi1", 2);
            }
    }

    /// <summary>
    /// Second half of Item9use1no58, run through Invoke. It moves to STAGE030, the view Idou07no58
    /// also picks when only flags[112] is set.
    /// </summary>
    void turi1()
    {
        STAGE030();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
    }

    public void Item9use2no58()
    {
      
       
            // Item9use2no58 and Item9use3no58 share the same guard and each consumes slot 9, so
            // only one of them runs each time the slot is returned. This one sets flags[121] for
            // Idou21no58. A failed try plays sound 25.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[92] == true )
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
                STAGE111();
                SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
                Waku9.SetActive(false);
            }
            else
            { 
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);

            }    
    }

    public void Item9use3no58()
    {
       
       
            // Sets flags[122], which Idou22no58 reads, and shows STAGE115. A failed try plays
            // sound 25.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[92] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
                STAGE115();
                SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
                Waku9.SetActive(false);
            }
            else
            {
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
            }       
    }


    //ボタン上でアイテム取得
    public void Item10get1no58()
    {
       
         
            // Returns slot 10 by clearing flags[30] and sets flags[95] for Item10use2no58. Only
            // the item picture changes, not the room.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[95] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM10_5();
       
    }

    public void Item10get2no58()
    {
        
         
            // Also clears flags[30]. flags[94] is the second flag Idou07no58 reads.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[94] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM10_2();
            STAGE031();
      
    }


    public void Item10get3no58()
    {
        
       
            // First pickup for slot 10. flags[93] enables Item10use1no58 and the STAGE049 branch
            // of Idou11no58.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[93] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM10_1();
            STAGE049();
 
    }

    //六下でアイテム使用
    public void Item10use1no58()
    {
     
     
            // Sets flags[107], a condition of Item9use1no58, consumes slot 10 and shows ITEM9_2.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[93] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;
                Waku10.SetActive(false);
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
                ITEM9_2();
            }
    }

    //六上でアイテム使用

    public void Item10use2no58()
    {
        
       
            // Needs flags[95] from Item10get1no58. It records flags[114] for Idou12no58, consumes
            // slot 10 and shows STAGE054.
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[95] == true)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = true;
                SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;
                Waku10.SetActive(false);
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
                STAGE054();
            }
    }



    //城状態でエンディングへ
    public void GameEnding1()
    {
        // Hides both banners and plays sound 17, then asks FadeManager to load scene "ending1"
        // with the argument 2f. Destroy(this) then removes only this Moves component and leaves
        // its GameObject in place.
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
            SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1",2f);
            Destroy(this);
        
    }


    //お宝箱でエンディングへ
    public void GameEnding2()
    {
        // Same steps as GameEnding1, but it loads "ending2".
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
            SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending2", 2f); 
            Destroy(this);      
    }


    //アルファベット
    public void GameEnding3()
    {
       
        // Needs slot 1 selected, slot 1's second pickup (flags[79]) and the switch flag set by
        // Idou23no58. It plays sound 27 and passes 4f where the other endings pass 2f.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == true)
        {
            AdmobHeader.bannerView.Hide();
            AdmobFooter.bannerView.Hide();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(27);
            SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending3", 4f);
            Destroy(this);
        }

    }

    //アイテム画像関連
    public void ITEM1_1()
    {
        // Offsets grow by 2500 for each method in declaration order, so the k-th picture sits at
        // 2500 × (k − 1). ITEM3_2, the eighth, is at 17500.
        PanelItems.transform.localPosition = new Vector3(0, 0, 0);
    }
    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(2500, 0, 0);
    }
    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(5000, 0, 0);
    }
    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(7500, 0, 0);
    }
    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(10000, 0, 0);
    }
    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(12500, 0, 0);
    }
    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(15000, 0, 0);
    }
    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(17500, 0, 0);
    }
    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000, 0, 0);
    }
    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500, 0, 0);
    }
    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(25000, 0, 0);
    }
    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(27500, 0, 0);
    }
    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(30000, 0, 0);
    }
    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(32500, 0, 0);
    }
    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(35000, 0, 0);
    }
    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(37500, 0, 0);
    }
    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(40000, 0, 0);
    }
    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(42500, 0, 0);
    }
    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(45000, 0, 0);
    }
    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(47500, 0, 0);
    }
    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(50000, 0, 0);
    }
    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(52500, 0, 0);
    }
    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(55000, 0, 0);
    }
    /// <summary>
    /// Shown both by Idou01no58 and by Item6use1no58.
    /// </summary>
    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(57500, 0, 0);
    }
    public void ITEM8_4()
    {
        PanelItems.transform.localPosition = new Vector3(60000, 0, 0);
    }
    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(62500, 0, 0);
    }
    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(65000, 0, 0);
    }
    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(67500, 0, 0);
    }
    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(70000, 0, 0);
    }
    /// <summary>
    /// Groups 8 and 9 have four pictures and group 10 has twelve, so the numbers in a name do not
    /// predict its offset; only declaration order does.
    /// </summary>
    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(72500, 0, 0);
    }
    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(75000, 0, 0);
    }
    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(77500, 0, 0);
    }
    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(80000, 0, 0);
    }
    public void ITEM10_5()
    {
        PanelItems.transform.localPosition = new Vector3(82500, 0, 0);
    }
    public void ITEM10_6()
    {
        PanelItems.transform.localPosition = new Vector3(85000, 0, 0);
    }
    public void ITEM10_7()
    {
        PanelItems.transform.localPosition = new Vector3(87500, 0, 0);
    }
    public void ITEM10_8()
    {
        PanelItems.transform.localPosition = new Vector3(90000, 0, 0);
    }
    public void ITEM10_9()
    {
        PanelItems.transform.localPosition = new Vector3(92500, 0, 0);
    }
    public void ITEM10_10()
    {
        PanelItems.transform.localPosition = new Vector3(95000, 0, 0);
    }
    public void ITEM10_11()
    {
        PanelItems.transform.localPosition = new Vector3(97500, 0, 0);
    }
    public void ITEM10_12()
    {
        PanelItems.transform.localPosition = new Vector3(100000, 0, 0);
    }



    //背景画像関連
    public void STAGE001()
    {
        // STAGE N sets x to -2500 × (N − 1). STAGE001 stays at the origin.
        PanelRooms.transform.localPosition = new Vector3(0, 0, 0);
    }

    public void STAGE002()
    {
        PanelRooms.transform.localPosition = new Vector3(-2500, 0, 0);
    }

    public void STAGE003()
    {
        PanelRooms.transform.localPosition = new Vector3(-5000, 0, 0);
    }

    public void STAGE004()
    {
        PanelRooms.transform.localPosition = new Vector3(-7500, 0, 0);
    }

    public void STAGE005()
    {
        PanelRooms.transform.localPosition = new Vector3(-10000, 0, 0);
    }

    public void STAGE006()
    {
        PanelRooms.transform.localPosition = new Vector3(-12500, 0, 0);
    }

    public void STAGE007()
    {
        PanelRooms.transform.localPosition = new Vector3(-15000, 0, 0);
    }

    public void STAGE008()
    {
        PanelRooms.transform.localPosition = new Vector3(-17500, 0, 0);
    }

    public void STAGE009()
    {
        PanelRooms.transform.localPosition = new Vector3(-20000, 0, 0);
    }

    public void STAGE010()
    {
        PanelRooms.transform.localPosition = new Vector3(-22500, 0, 0);
    }

    public void STAGE011()
    {
        PanelRooms.transform.localPosition = new Vector3(-25000, 0, 0);
    }

    public void STAGE012()
    {
        PanelRooms.transform.localPosition = new Vector3(-27500, 0, 0);
    }

    public void STAGE013()
    {
        PanelRooms.transform.localPosition = new Vector3(-30000, 0, 0);
    }

    public void STAGE014()
    {
        PanelRooms.transform.localPosition = new Vector3(-32500, 0, 0);
    }

    public void STAGE015()
    {
        PanelRooms.transform.localPosition = new Vector3(-35000, 0, 0);
    }

    public void STAGE016()
    {
        PanelRooms.transform.localPosition = new Vector3(-37500, 0, 0);
    }

    public void STAGE017()
    {
        PanelRooms.transform.localPosition = new Vector3(-40000, 0, 0);
    }

    public void STAGE018()
    {
        PanelRooms.transform.localPosition = new Vector3(-42500, 0, 0);
    }

    public void STAGE019()
    {
        PanelRooms.transform.localPosition = new Vector3(-45000, 0, 0);
    }

    public void STAGE020()
    {
        PanelRooms.transform.localPosition = new Vector3(-47500, 0, 0);
    }

    public void STAGE021()
    {
        PanelRooms.transform.localPosition = new Vector3(-50000, 0, 0);
    }

    public void STAGE022()
    {
        PanelRooms.transform.localPosition = new Vector3(-52500, 0, 0);
    }

    public void STAGE023()
    {
        PanelRooms.transform.localPosition = new Vector3(-55000, 0, 0);
    }

    public void STAGE024()
    {
        PanelRooms.transform.localPosition = new Vector3(-57500, 0, 0);
    }

    public void STAGE025()
    {
        PanelRooms.transform.localPosition = new Vector3(-60000, 0, 0);
    }

    public void STAGE026()
    {
        PanelRooms.transform.localPosition = new Vector3(-62500, 0, 0);
    }

    public void STAGE027()
    {
        PanelRooms.transform.localPosition = new Vector3(-65000, 0, 0);
    }

    public void STAGE028()
    {
        PanelRooms.transform.localPosition = new Vector3(-67500, 0, 0);
    }

    public void STAGE029()
    {
        PanelRooms.transform.localPosition = new Vector3(-70000, 0, 0);
    }

    public void STAGE030()
    {
        // Reached from Idou07no58 and, two seconds after Item9use1no58, from turi1.
        PanelRooms.transform.localPosition = new Vector3(-72500, 0, 0);
    }

    public void STAGE031()
    {
        PanelRooms.transform.localPosition = new Vector3(-75000, 0, 0);
    }

    public void STAGE032()
    {
        PanelRooms.transform.localPosition = new Vector3(-77500, 0, 0);
    }

    public void STAGE033()
    {
        PanelRooms.transform.localPosition = new Vector3(-80000, 0, 0);
    }

    public void STAGE034()
    {
        PanelRooms.transform.localPosition = new Vector3(-82500, 0, 0);
    }

    public void STAGE035()
    {
        PanelRooms.transform.localPosition = new Vector3(-85000, 0, 0);
    }

    public void STAGE036()
    {
        PanelRooms.transform.localPosition = new Vector3(-87500, 0, 0);
    }

    public void STAGE037()
    {
        PanelRooms.transform.localPosition = new Vector3(-90000, 0, 0);
    }

    public void STAGE038()
    {
        PanelRooms.transform.localPosition = new Vector3(-92500, 0, 0);
    }

    public void STAGE039()
    {
        PanelRooms.transform.localPosition = new Vector3(-95000, 0, 0);
    }

    public void STAGE040()
    {
        PanelRooms.transform.localPosition = new Vector3(-97500, 0, 0);
    }

    public void STAGE041()
    {
        PanelRooms.transform.localPosition = new Vector3(-100000, 0, 0);
    }

    public void STAGE042()
    {
        PanelRooms.transform.localPosition = new Vector3(-102500, 0, 0);
    }

    public void STAGE043()
    {
        PanelRooms.transform.localPosition = new Vector3(-105000, 0, 0);
    }

    public void STAGE044()
    {
        PanelRooms.transform.localPosition = new Vector3(-107500, 0, 0);
    }

    public void STAGE045()
    {
        PanelRooms.transform.localPosition = new Vector3(-110000, 0, 0);
    }

    public void STAGE046()
    {
        PanelRooms.transform.localPosition = new Vector3(-112500, 0, 0);
    }

    public void STAGE047()
    {
        PanelRooms.transform.localPosition = new Vector3(-115000, 0, 0);
    }

    public void STAGE048()
    {
        PanelRooms.transform.localPosition = new Vector3(-117500, 0, 0);
    }

    public void STAGE049()
    {
        PanelRooms.transform.localPosition = new Vector3(-120000, 0, 0);
    }

    public void STAGE050()
    {
        PanelRooms.transform.localPosition = new Vector3(-122500, 0, 0);
    }

    public void STAGE051()
    {
        PanelRooms.transform.localPosition = new Vector3(-125000, 0, 0);
    }

    public void STAGE052()
    {
        PanelRooms.transform.localPosition = new Vector3(-127500, 0, 0);
    }


    public void STAGE053()
    {
        PanelRooms.transform.localPosition = new Vector3(-130000, 0, 0);
    }

    public void STAGE054()
    {
        PanelRooms.transform.localPosition = new Vector3(-132500, 0, 0);
    }

    public void STAGE055()
    {
        PanelRooms.transform.localPosition = new Vector3(-135000, 0, 0);
    }

    public void STAGE056()
    {
        PanelRooms.transform.localPosition = new Vector3(-137500, 0, 0);
    }

    public void STAGE057()
    {
        PanelRooms.transform.localPosition = new Vector3(-140000, 0, 0);
    }

    public void STAGE058()
    {
        // Shared by Item1get1no58 and Idou13no58, so the pickup and a later return show the same
        // frame. Its offset is -2500 × 57 = -142500.
        PanelRooms.transform.localPosition = new Vector3(-142500, 0, 0);
    }

    public void STAGE059()
    {
        PanelRooms.transform.localPosition = new Vector3(-145000, 0, 0);
    }

    public void STAGE060()
    {
        PanelRooms.transform.localPosition = new Vector3(-147500, 0, 0);
    }

    public void STAGE061()
    {
        PanelRooms.transform.localPosition = new Vector3(-150000, 0, 0);
    }

    public void STAGE062()
    {
        PanelRooms.transform.localPosition = new Vector3(-152500, 0, 0);
    }



    public void STAGE063()
    {
        PanelRooms.transform.localPosition = new Vector3(-155000, 0, 0);
    }

    public void STAGE064()
    {
        PanelRooms.transform.localPosition = new Vector3(-157500, 0, 0);
    }

    public void STAGE065()
    {
        PanelRooms.transform.localPosition = new Vector3(-160000, 0, 0);
    }

    public void STAGE066()
    {
        PanelRooms.transform.localPosition = new Vector3(-162500, 0, 0);
    }

    public void STAGE067()
    {
        PanelRooms.transform.localPosition = new Vector3(-165000, 0, 0);
    }

    public void STAGE068()
    {
        PanelRooms.transform.localPosition = new Vector3(-167500, 0, 0);
    }

    public void STAGE069()
    {
        PanelRooms.transform.localPosition = new Vector3(-170000, 0, 0);
    }

    public void STAGE070()
    {
        PanelRooms.transform.localPosition = new Vector3(-172500, 0, 0);
    }

    public void STAGE071()
    {
        PanelRooms.transform.localPosition = new Vector3(-175000, 0, 0);
    }

    public void STAGE072()
    {
        PanelRooms.transform.localPosition = new Vector3(-177500, 0, 0);
    }

    public void STAGE073()
    {
        PanelRooms.transform.localPosition = new Vector3(-180000, 0, 0);
    }

    public void STAGE074()
    {
        PanelRooms.transform.localPosition = new Vector3(-182500, 0, 0);
    }

    public void STAGE075()
    {
        PanelRooms.transform.localPosition = new Vector3(-185000, 0, 0);
    }

    public void STAGE076()
    {
        PanelRooms.transform.localPosition = new Vector3(-187500, 0, 0);
    }



    public void STAGE077()
    {
        PanelRooms.transform.localPosition = new Vector3(-190000, 0, 0);
    }

    public void STAGE078()
    {
        PanelRooms.transform.localPosition = new Vector3(-192500, 0, 0);
    }

    public void STAGE079()
    {
        PanelRooms.transform.localPosition = new Vector3(-195000, 0, 0);
    }

    public void STAGE080()
    {
        PanelRooms.transform.localPosition = new Vector3(-197500, 0, 0);
    }

    public void STAGE081()
    {
        PanelRooms.transform.localPosition = new Vector3(-200000, 0, 0);
    }

    public void STAGE082()
    {
        PanelRooms.transform.localPosition = new Vector3(-202500, 0, 0);
    }

    public void STAGE083()
    {
        PanelRooms.transform.localPosition = new Vector3(-205000, 0, 0);
    }

    public void STAGE084()
    {
        PanelRooms.transform.localPosition = new Vector3(-207500, 0, 0);
    }

    public void STAGE085()
    {
        PanelRooms.transform.localPosition = new Vector3(-210000, 0, 0);
    }

    public void STAGE086()
    {
        PanelRooms.transform.localPosition = new Vector3(-212500, 0, 0);
    }

    public void STAGE087()
    {
        PanelRooms.transform.localPosition = new Vector3(-215000, 0, 0);
    }

    public void STAGE088()
    {
        PanelRooms.transform.localPosition = new Vector3(-217500, 0, 0);
    }

    public void STAGE089()
    {
        PanelRooms.transform.localPosition = new Vector3(-220000, 0, 0);
    }

    public void STAGE090()
    {
        PanelRooms.transform.localPosition = new Vector3(-222500, 0, 0);
    }

    public void STAGE091()
    {
        PanelRooms.transform.localPosition = new Vector3(-225000, 0, 0);
    }

    public void STAGE092()
    {
        PanelRooms.transform.localPosition = new Vector3(-227500, 0, 0);
    }

    public void STAGE093()
    {
        PanelRooms.transform.localPosition = new Vector3(-230000, 0, 0);
    }

    public void STAGE094()
    {
        PanelRooms.transform.localPosition = new Vector3(-232500, 0, 0);
    }

    public void STAGE095()
    {
        PanelRooms.transform.localPosition = new Vector3(-235000, 0, 0);
    }

    public void STAGE096()
    {
        PanelRooms.transform.localPosition = new Vector3(-237500, 0, 0);
    }

    public void STAGE097()
    {
        PanelRooms.transform.localPosition = new Vector3(-240000, 0, 0);
    }

    public void STAGE098()
    {
        PanelRooms.transform.localPosition = new Vector3(-242500, 0, 0);
    }

    public void STAGE099()
    {
        PanelRooms.transform.localPosition = new Vector3(-245000, 0, 0);
    }

    public void STAGE100()
    {
        PanelRooms.transform.localPosition = new Vector3(-247500, 0, 0);
    }

    public void STAGE101()
    {
        PanelRooms.transform.localPosition = new Vector3(-250000, 0, 0);
    }

    public void STAGE102()
    {
        PanelRooms.transform.localPosition = new Vector3(-252500, 0, 0);
    }

    public void STAGE103()
    {
        PanelRooms.transform.localPosition = new Vector3(-255000, 0, 0);
    }

    public void STAGE104()
    {
        PanelRooms.transform.localPosition = new Vector3(-257500, 0, 0);
    }

    public void STAGE105()
    {
        PanelRooms.transform.localPosition = new Vector3(-260000, 0, 0);
    }

    public void STAGE106()
    {
        PanelRooms.transform.localPosition = new Vector3(-262500, 0, 0);
    }

    public void STAGE107()
    {
        PanelRooms.transform.localPosition = new Vector3(-265000, 0, 0);
    }

    public void STAGE108()
    {
        PanelRooms.transform.localPosition = new Vector3(-267500, 0, 0);
    }

    public void STAGE109()
    {
        PanelRooms.transform.localPosition = new Vector3(-270000, 0, 0);
    }

    public void STAGE110()
    {
        PanelRooms.transform.localPosition = new Vector3(-272500, 0, 0);
    }

    public void STAGE111()
    {
        PanelRooms.transform.localPosition = new Vector3(-275000, 0, 0);
    }

    public void STAGE112()
    {
        PanelRooms.transform.localPosition = new Vector3(-277500, 0, 0);
    }

    public void STAGE113()
    {
        PanelRooms.transform.localPosition = new Vector3(-280000, 0, 0);
    }

    public void STAGE114()
    {
        PanelRooms.transform.localPosition = new Vector3(-282500, 0, 0);
    }

    public void STAGE115()
    {
        PanelRooms.transform.localPosition = new Vector3(-285000, 0, 0);
    }

    public void STAGE116()
    {
        PanelRooms.transform.localPosition = new Vector3(-287500, 0, 0);
    }

    public void STAGE117()
    {
        PanelRooms.transform.localPosition = new Vector3(-290000, 0, 0);
    }

    public void STAGE118()
    {
        PanelRooms.transform.localPosition = new Vector3(-292500, 0, 0);
    }

    public void STAGE119()
    {
        PanelRooms.transform.localPosition = new Vector3(-295000, 0, 0);
    }

    public void STAGE120()
    {
        PanelRooms.transform.localPosition = new Vector3(-297500, 0, 0);
    }

    public void STAGE121()
    {
        PanelRooms.transform.localPosition = new Vector3(-300000, 0, 0);
    }

    public void STAGE122()
    {
        PanelRooms.transform.localPosition = new Vector3(-302500, 0, 0);
    }

    public void STAGE123()
    {
        PanelRooms.transform.localPosition = new Vector3(-305000, 0, 0);
    }

    public void STAGE124()
    {
        PanelRooms.transform.localPosition = new Vector3(-307500, 0, 0);
    }

    public void STAGE125()
    {
        // The last frame, at -2500 × 124 = -310000.
        PanelRooms.transform.localPosition = new Vector3(-310000, 0, 0);
    }
}
