/*
 * Turns a button click into a scene tap. If CameraT reports the last press as a short tap that did
 * not move, a physics ray is cast from the pointer, and the panel for the first matching object
 * kind opens.
 */
using UnityEngine;
using UnityEngine.EventSystems;

//点击屏幕给相机添加射线使其点击场景树木 建筑物 摇钱树等
public class ScreenOnlick : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public UnityEngine.UI.Button button;
    /// <summary>
    /// Adding the listener here and removing it in OnDisable keeps one listener per enable, so a
    /// re-enabled object does not open a panel twice.
    /// </summary>
    private void OnEnable()
    {
        button.onClick.AddListener(Btn_on);
    }

    private void OnDisable()
    {
        button.onClick.RemoveListener(Btn_on);
    }

    public void Btn_on()
    {
        // Both flags come from CameraT.FixedUpdate. isOnlickScreen is set when the release lands
        // within 0.1 pixels of the press, and OnClickTime sums the held time, so a press held 0.1
        // seconds or longer is ignored.
        CameraT cameraT = Camera.main.GetComponent<CameraT>();
        //处理移动问题和点击问题
        if (cameraT.isOnlickScreen&& cameraT.OnClickTime < 0.1f)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction, Color.red);
            RaycastHit hit;
            bool isHit = Physics.Raycast(ray, out hit);

            if (isHit == true)
            {
                // The tests run in order and the first match wins. Two compare the collider's
                // parent name and two compare the collider's own name.
                if (hit.collider.transform.parent.gameObject.name == "treenode")
                {
                    AudioManager.Instance.PlaySound("btn");
                    //方块上才拥有的属性
                    Orchard orchard = hit.collider.transform.parent.parent.GetComponent<Orchard>();
                    UIManager.Instance.OpenPanel("Panel_zaipei", orchard.data.id);
                }
                else if (hit.collider.gameObject.name == "baiguoshu")
                {
                    AudioManager.Instance.PlaySound("btn");
                    UIManager.Instance.OpenPanel("Panel_guoyuan");
                }
                else if (hit.collider.transform.parent.gameObject.name == "portalNode")
                {
                    AudioManager.Instance.PlaySound("btn");
                    UIManager.Instance.OpenPanel("Panel_chuansongzhen", GameManager.Instance.buildingManager.portalBuilding);
                }
                else if (hit.collider.gameObject.name == "npc2")
                {
                    AudioManager.Instance.PlaySound("btn");
                    adventureNpc1 adventureNpc1 = hit.collider.GetComponent<adventureNpc1>();
                    UIManager.Instance.OpenPanel("Panel_qiyu", adventureNpc1.rewardIndex, adventureNpc1);
                }
            }
        }
        // This resets on every click, whether or not anything was hit, so the next press is timed
        // from zero.
        cameraT.OnClickTime = 0;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
    }

    public void OnPointerUp(PointerEventData eventData)
    {
    }
}
