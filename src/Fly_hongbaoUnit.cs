/*
 * A floating red-packet button that wanders the screen. Each fixed step moves it along a random
 * direction, and when its viewport position leaves the min/max box it is put back and a new
 * direction is rolled. A click passes this unit to the callback that init last stored.
 */
using UnityEngine;
using UnityEngine.UI;

public class Fly_hongbaoUnit : MonoBehaviour
{
    //交互按钮
    public Button button;

    //红包的值
    public Text QwNum;

    //但调用后判断是否加载过组件
    public bool isLoad;

    //点击时会传递当前实体
    private System.Action<Fly_hongbaoUnit> action;

    //移动的方向
    public Vector3 move_dir;

    //当前的坐标
    public Vector3 mCur_pos;

    public Vector3 TransQ_pos;

    //上下限范围
    public float max_x, min_x, max_y, min_y;

    public float Close_time;

    //当前节点的Rect
    public RectTransform thisRecttrans;
    //移动速度
    public float move_time = 3f, MoveSpeed = 3f, utom_time = 3f;

    public void OnEnable()
    {
        //红包按钮的监听赋值
        if (!isLoad)
        {
            // Guarded by isLoad so that re-enabling the object does not add a second click
            // listener.
            button.onClick.AddListener(Btn_OnClick);
            thisRecttrans = transform.GetComponent<RectTransform>();
            isLoad = true;
        }
    }

    //初始化方法
    public void init(System.Action<Fly_hongbaoUnit> action)
    {
        //按钮的回调    开始轨迹移动
        update_moveDir();
        // init must run before the button is clicked, or action is null and Btn_OnClick throws.
        this.action = action;
    }

    //按钮监听的内容
    public void Btn_OnClick()
    {
        action.Invoke(this);
    }

    public void FixedUpdate()
    {
        // Each axis of a rolled direction can be 0, so a zero vector is possible; the unit then
        // re-rolls and does not move this step.
        if (move_dir == Vector3.zero)
        {
            update_moveDir();
            return;
        }

        // Kept so that a step crossing any bound can be undone before the unit turns.
        TransQ_pos = thisRecttrans.position;

        thisRecttrans.position += (Time.deltaTime  * move_dir * MoveSpeed);

        //转换视口坐标
        mCur_pos = Camera.main.ScreenToViewportPoint(thisRecttrans.position);
        Debug.Log("坐标：" + mCur_pos);
        //当视口坐标超过max_x时
        if (mCur_pos.x > max_x)
        {
            thisRecttrans.position = TransQ_pos;
            update_moveDir();
        }

        //当视口坐标低于min_x时
        if (mCur_pos.x < min_x)
        {
            thisRecttrans.position = TransQ_pos;
            update_moveDir();
        }

        if (mCur_pos.y > max_y)
        {
            thisRecttrans.position = TransQ_pos;
            update_moveDir();
        }

        if (mCur_pos.y < min_y)
        {
            thisRecttrans.position = TransQ_pos;
            update_moveDir();
        }

    }

    public void update_moveDir()
    {
        // The int overload of Random.Range excludes its max, so each axis is -1, 0 or 1; a
        // diagonal such as (1,1,0) moves about 1.41 times farther per step than a straight one.
        move_dir = new Vector3(Random.Range(-1, 2), Random.Range(-1, 2), 0);
    }
}
