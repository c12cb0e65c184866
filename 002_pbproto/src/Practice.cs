/*
 * A panel of input fields for hero attributes. Init copies eleven values from a HeroTable row into
 * the first fields. Submit parses every field into a TAttributeModel, serializes it and sends it
 * as request (3,99). LevelUp sends request (3,100) with 1000, and Show and Hide toggle the panel
 * together with AttrEx.
 */
using UnityEngine;
using MoBaCommon.Dto;
using UnityEngine.UI;
using MoBaCommon.Dto.Tool;

public class Practice : MonoBehaviour
{

    /// <summary>
    /// Must hold at least 42 fields (indices 0 to 41). Submit parses each one, so an empty or
    /// non-numeric entry throws FormatException and nothing is sent.
    /// </summary>
    public InputField[] Attrs;
    /// <summary>
    /// Must hold at least 10 fields, parsed with the same type pattern as Attrs 0 to 9.
    /// </summary>
    public InputField[] GrowAttrs;

    public GameObject AttrEx;

    public void Show()
    {
        gameObject.SetActive(true);
        AttrEx.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
        AttrEx.SetActive(false);
    }
    public void Submit()
    {
        // The argument order is not index order: the GrowAttrs block sits between Attrs[9] and
        // Attrs[10], and Attrs[19] comes before Attrs[15] to [18]. int.Parse fields reject
        // decimals such as 1.5, and double and float parsing follow the current culture's decimal
        // separator.
        TAttributeModel model = new TAttributeModel(GameData.MyControl.Model.Id, double.Parse(Attrs[0].text),
            double.Parse(Attrs[1].text), int.Parse(Attrs[2].text), int.Parse(Attrs[3].text),
            double.Parse(Attrs[4].text), double.Parse(Attrs[5].text), double.Parse(Attrs[6].text),
            float.Parse(Attrs[7].text), double.Parse(Attrs[8].text), double.Parse(Attrs[9].text),
            double.Parse(GrowAttrs[0].text), double.Parse(GrowAttrs[1].text), int.Parse(GrowAttrs[2].text),
            int.Parse(GrowAttrs[3].text), double.Parse(GrowAttrs[4].text), double.Parse(GrowAttrs[5].text),
            double.Parse(GrowAttrs[6].text), float.Parse(GrowAttrs[7].text), double.Parse(GrowAttrs[8].text),
            double.Parse(GrowAttrs[9].text),
            double.Parse(Attrs[10].text), int.Parse(Attrs[11].text),int.Parse(Attrs[12].text),int.Parse(Attrs[13].text), int.Parse(Attrs[14].text),
            double.Parse(Attrs[19].text), int.Parse(Attrs[15].text), double.Parse(Attrs[16].text),
            double.Parse(Attrs[17].text), double.Parse(Attrs[18].text), double.Parse(Attrs[20].text),
            double.Parse(Attrs[21].text), double.Parse(Attrs[22].text), int.Parse(Attrs[23].text),
            int.Parse(Attrs[24].text),int.Parse(Attrs[25].text),int.Parse(Attrs[26].text), 
            int.Parse(Attrs[27].text), int.Parse(Attrs[28].text), int.Parse(Attrs[29].text),
            double.Parse(Attrs[30].text), double.Parse(Attrs[31].text),
            float.Parse(Attrs[32].text), float.Parse(Attrs[33].text), float.Parse(Attrs[34].text),
            float.Parse(Attrs[35].text), float.Parse(Attrs[36].text), float.Parse(Attrs[37].text),
            float.Parse(Attrs[38].text), float.Parse(Attrs[39].text),float.Parse(Attrs[40].text),int.Parse(Attrs[41].text));

        // The model is serialized with the shared DTO tool and sent as the single payload of
        // request (3,99).
        PhotonManager.Instance.Request(3, 99, MoBaCommon.Dto.Tool.SerializeAndDeSerialize.Serilize(model));
    }

    public void LevelUp()
    {
        PhotonManager.Instance.Request(3, 100, 1000);
    }

    /// <summary>
    /// Fills only Attrs 0 to 10, and the other fields keep their previous text. Attrs[2] and [3]
    /// must print as integers for Submit to parse them back.
    /// </summary>
    public void Init(int heroID)
    {
        HeroValue hValue = HeroTable.Instance.Find(heroID);

        Attrs[0].text = hValue.PushDis.ToString();
        Attrs[1].text = hValue.PushCd.ToString();
        Attrs[2].text = hValue.HpMax.ToString();
        Attrs[3].text = hValue.HookAtk.ToString();
        Attrs[4].text = hValue.HookLen.ToString();
        Attrs[5].text = hValue.HookWidth.ToString();
        Attrs[6].text = hValue.HookSpeed.ToString();
        Attrs[7].text = hValue.HookVam.ToString();
        Attrs[8].text = hValue.View.ToString();
        Attrs[9].text = hValue.HeroSpeed.ToString();
        Attrs[10].text = hValue.SkillCd.ToString();
    }

    void Start()
    {

    }




    #region Test
    /// <summary>
    /// Evaluates A*x + B*y + C at the rectangle's corners, where A and B are the absolute y and x
    /// spans of the segment. It reports a hit when the values at either diagonal pair differ in
    /// sign or reach zero. It then rejects segments whose two endpoints both lie beyond the same
    /// rectangle edge.
    /// </summary>
    public static bool IsLineInsertRect(PointModel lineStart, PointModel lineEnd, RectModel _rect)//判断端点
    {
        double A = Mathf.Abs((float)lineEnd.y - (float)lineStart.y);
        double B = Mathf.Abs((float)lineEnd.x - (float)lineStart.x);
        double C = (lineStart.x) * (lineEnd.y) - (lineEnd.x) * (lineStart.y);
        if ((A * _rect.minX + B * _rect.maxY + C >= 0 && A * _rect.maxX + B * _rect.minY + C <= 0)
            || (A * _rect.minX + B * _rect.maxY + C <= 0 && A * _rect.maxX + B * _rect.minY + C >= 0)
            || (A * _rect.minX + B * _rect.minY + C >= 0 && A * _rect.maxX + B * _rect.maxY + C <= 0)
            || (A * _rect.minX + B * _rect.minY + C <= 0 && A * _rect.maxX + B * _rect.maxY + C >= 0))
        {
            if (lineStart.x > _rect.maxX && lineEnd.x > _rect.maxX || lineStart.x < _rect.minX && lineEnd.x < _rect.minX
                || lineStart.y > _rect.maxY && lineEnd.y > _rect.maxY || lineStart.y < _rect.minY && lineEnd.y < _rect.minY)
                return false;
            return true;
        }
        return false;
    }
    #endregion

}
