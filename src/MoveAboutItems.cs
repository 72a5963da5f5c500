/*
 * Shows one page of a wide item panel by setting PanelItems' local x to a multiple of 2500 chosen
 * from shared FlagManager flags. Each OpenItem method needs two gate flags true, then reads
 * further flags to call the one ITEM method whose flag combination matches. The branches never
 * overlap, and if none matches, the panel stays where it was. The ITEM methods place the panel
 * instantly rather than animating it.
 */
using UnityEngine;
using DG.Tweening;

public class MoveAboutItems : MonoBehaviour {

     /// <summary>
     /// Every ITEM method overwrites this panel's localPosition, so it must be assigned, and y and
     /// z are reset to 0 on each call.
     /// </summary>
     public GameObject PanelItems;

    /// <summary>
    /// Flags 11 and 78 must both be true. Flag 79 then picks the page: false gives ITEM1_1 at x 0,
    /// and true gives ITEM1_2 at x 2500. If 11 or 78 is false, nothing moves.
    /// </summary>
    public void OpenItem1(){
        if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == false) {
            ITEM1_1();
        }
        else if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == true) {
            ITEM1_2();
        }
    }

    /// <summary>
    /// Same two-way rule as OpenItem1: gate flags 12 and 80, with 81 choosing ITEM2_1 at 7500 or
    /// ITEM2_2 at 10000.
    /// </summary>
    public void OpenItem2(){
        if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[81] == false)
        {
            ITEM2_1();
        }
        else if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[81] == true)
        {
            ITEM2_2();
        } 
    }

    /// <summary>
    /// With 13 and 82 true, flags 104 and then 83 act as steps taken in order. Neither set gives
    /// ITEM3_1, only 104 gives ITEM3_2, and both give ITEM3_3. The mix of 104 false with 83 true
    /// matches no branch, so the panel keeps its position.
    /// </summary>
    public void OpenItem3()
    {
        if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[82] == true && FlagManager.Instance.flags[104] == false && FlagManager.Instance.flags[83] == false)
        {
            ITEM3_1();
        }
        else if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[82] == true && FlagManager.Instance.flags[104] == true && FlagManager.Instance.flags[83] == false)
        {
            ITEM3_2();
        }
        else if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[82] == true && FlagManager.Instance.flags[104] == true && FlagManager.Instance.flags[83] == true)
        {
            ITEM3_3();
        }
    }

    /// <summary>
    /// One page only: flags 14 and 84 both true move the panel to ITEM4_1 at x 22500; otherwise
    /// nothing happens.
    /// </summary>
    public void OpenItem4()
    {
        if (FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[84] == true)
        {
            ITEM4_1();
        }
    }

    /// <summary>
    /// Three-step rule as in OpenItem3, gated by 15 and 85, with 105 and then 86 advancing from
    /// ITEM5_1 at 30000 to ITEM5_3 at 35000.
    /// </summary>
    public void OpenItem5()
    {
        if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[85] == true && FlagManager.Instance.flags[105] == false && FlagManager.Instance.flags[86] == false)
        {
            ITEM5_1();
        }
        else if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[85] == true && FlagManager.Instance.flags[105] == true && FlagManager.Instance.flags[86] == false)
        {
            ITEM5_2();
        }
        else if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[85] == true && FlagManager.Instance.flags[105] == true && FlagManager.Instance.flags[86] == true)
        {
            ITEM5_3();
        }
    }

    /// <summary>
    /// One page at x 37500, needing flags 16 and 87.
    /// </summary>
    public void OpenItem6()
    {
        if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[87] == true)
        {
            ITEM6_1();
        }
    }

    /// <summary>
    /// Two-way rule as in OpenItem1: flags 17 and 88 are required, and 89 picks ITEM7_1 at 45000 or
    /// ITEM7_2 at 47500.
    /// </summary>
    public void OpenItem7()
    {
        if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[88] == true && FlagManager.Instance.flags[89] == false)
        {
            ITEM7_1();
        }
        else if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[88] == true && FlagManager.Instance.flags[89] == true)
        {
            ITEM7_2();
        }
    }

    /// <summary>
    /// One page at x 52500, needing flags 18 and 90.
    /// </summary>
    public void OpenItem8()
    {
        if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[90] == true)
        {
            ITEM8_1();
        }
    }

    /// <summary>
    /// With 19 and 91 true, flags 107, 108 and 92 form a chain in that order. The number of leading
    /// true flags picks the page: 0 to 3 give ITEM9_1 to ITEM9_4. For example, 107 and 108 true
    /// with 92 false gives ITEM9_3 at 67500. Flag 92 is the same flag ImageDel watches to hide
    /// Kesi5. A gap in the chain, such as 108 true with 107 false, moves nothing.
    /// </summary>
    public void OpenItem9()
    {

        if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[91] == true && FlagManager.Instance.flags[107] == false && FlagManager.Instance.flags[108] == false && FlagManager.Instance.flags[92] == false)
        {
            ITEM9_1();
        }
        else if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[91] == true && FlagManager.Instance.flags[107] == true && FlagManager.Instance.flags[108] == false && FlagManager.Instance.flags[92] == false)
        {
            ITEM9_2();
        }
        else if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[91] == true && FlagManager.Instance.flags[107] == true && FlagManager.Instance.flags[108] == true && FlagManager.Instance.flags[92] == false)
        {
            ITEM9_3();
        }
        else if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[91] == true && FlagManager.Instance.flags[107] == true && FlagManager.Instance.flags[108] == true && FlagManager.Instance.flags[92] == true)
        {
            ITEM9_4();
        }
    }

    /// <summary>
    /// Same chain rule as OpenItem9, on flags 94, 109 and 95, gated by 20 and 93. When all three
    /// are true, the panel goes to ITEM10_5 at 82500, not ITEM10_4 at 80000.
    /// </summary>
    public void OpenItem10()
    {
        if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[94] == false && FlagManager.Instance.flags[109] == false && FlagManager.Instance.flags[95] == false)
        {
            ITEM10_1();
        }
        else if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[109] == false && FlagManager.Instance.flags[95] == false)
        {
            ITEM10_2();
        }
        else if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[109] == true && FlagManager.Instance.flags[95] == false)
        {
            ITEM10_3();
        }
        else if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[109] == true && FlagManager.Instance.flags[95] == true)
        {
            ITEM10_5();
        }

    }

    /// <summary>
    /// Each ITEM method sets x to 2500 times its place in this list, counting from 0. ITEM1_1 is
    /// place 0, so x is 0; ITEM2_1 is place 3, so 7500; ITEM5_2 is place 13, so 32500.
    /// </summary>
    public void ITEM1_1()
    {
        // Assigning localPosition directly makes the move instant and replaces whatever x, y and z
        // the panel had.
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

    /// <summary>
    /// Item 4 starts at place 9: 9 × 2500 = 22500.
    /// </summary>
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

    /// <summary>
    /// Items 1 to 7 take three places each, so item 8 starts at place 21: 21 × 2500 = 52500. Items
    /// 8 and 9 take four places each.
    /// </summary>
    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(52500, 0, 0);
    }

    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(55000, 0, 0);
    }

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
    /// Item 10 starts at place 29, x 72500, and runs twelve places.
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

    /// <summary>
    /// Place 40: 40 × 2500 = 100000, the largest offset set in this class.
    /// </summary>
    public void ITEM10_12()
    {
        PanelItems.transform.localPosition = new Vector3(100000, 0, 0);
    }

}
