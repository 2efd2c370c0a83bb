/*
 * Shows a description of a campus place in a shared UI Text while the pointer hovers over the
 * object carrying this script, and clears it when the pointer leaves. Start empties the text,
 * OnPointerEnter calls ShowText, which picks the string by the GameObject's name, and
 * OnPointerExit calls HideText.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ShowInfo : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{

    /// <summary>
    /// Every call overwrites the whole text, so the object entered last decides what is shown.
    /// </summary>
    public Text TextContent;
    private void Start()
    {
        HideText();//隐藏文字
    }
    private void Update()
    {


    }
    public void ShowText()
    {
        // The match is on the GameObject's name. The checks are independent ifs, so a name with no
        // match leaves the text as it was, which is empty after an earlier HideText.
        if(this.name== "guanyuan")
        {
            TextContent.text = "           管理学院\n    中国海洋大学管理学院成立于1986年。经过多年的积累和发展，管理学院已发展成为学科层次较高、师资力量雄厚、教学科研水平高、学科发展优势突出，在国内有较大影响的研究教学型学院。　　";
        }
        if (this.name == "waiyuan")
        {
            TextContent.text = "          外国语学院\n   外国语学院的前身是1930年学校（时称“国立青岛大学”）文学院外国语言文学系，我国著名文学家、翻译家梁实秋先生为首任系主任。";
        }
        if (this.name == "xingyuanlou")
        {
            TextContent.text = "          中国海洋大学行远楼\n    ";
        }
        if (this.name == "tushuguan")
        {
            TextContent.text = "          中国海洋大学图书馆\n    ";
        }
        if (this.name == "xinnan")
        {
            TextContent.text = "          信息科学与工程学院\n  中国海洋大学信息科学与工程学院历史悠久、底蕴深厚，其前身可以追溯至1930年国立青岛大学理学院物理系。先后有蒋德寿、王淦昌、王普、郭贻诚等知名物理学家在此讲学、任教。  ";
        }
        if (this.name == "yangqi")
        {
            TextContent.text = "          海洋与大气科学学院\n   海洋与大气学院设海洋学系与海洋气象学系，承担海洋科学与大气科学的本科、硕士及博士等各层次的人才培养工作，从事物理海洋、海洋气象等学科的基础研究。    ";
        }
        if (this.name == "huayuan")
        {
            TextContent.text = "          化学化工学院\n  中国海洋大学化学化工学院的前身是1930-1932年成立的国立青岛大学化学系。海洋化学系始建于1959年，1979年开始招收研究生，分别于1982年和1986年建立全国首批海洋化学硕士点和博士点    ";
        }
        if (this.name == "yican")
        {
            TextContent.text = "          中国海洋大学第一食堂";
        }
       
        if (this.name == "dongmen")
        {
            TextContent.text = "          东门";
        }
        if (this.name == "ximen")
        {
            TextContent.text = "          西门";
        }
        if (this.name == "nanmen")
        {
            TextContent.text = "          南门";
        }
        if (this.name == "beimen")
        {
            TextContent.text = "          北门";
        }       
    }
    public void HideText()
    {
        TextContent.text = string.Empty;
    }
    public void OnPointerEnter(PointerEventData eventData)
    {
        ShowText();//鼠标悬浮展示文字
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        HideText();
    }

    
}   
