using UnityEngine;

//镜头类
public class CameraT : MonoBehaviour
{
    public float MoveSpeed;     //拖动镜头速度
    public float MoveSpeedc;    //点击镜头速度
    public float HeigDiUP;      //上下
    public float HeigDi;        //下边界
    public float wideDileft;    //左边界
    public float wideDiright;   //右边界
    public float fogVMax;       //视野最大值
    public float fogVMin;       //最小值

    public float CurFov;        //记录当前视角

    public Vector3 MoveDir;     //移动方向
    public Vector2 InitPos;     //点击时镜头位置    
    public Vector3 OnlickPos;   //移动时的位置
    public Vector2 releasePos;  //释放时的位置

    public bool isOnlickScreen;   //判断是否为点击事件而非移动 镜头
    public float OnClickTime;      //点击时间进行处理避免多机问题
    public bool isPress;           //上一物理帧是否按住

    [Range(0f, 100f)]
    public float fogV;             //调整视野大小
    public float initFov;         //初始视野
    public bool isMoveCamera;      //是否要移动相机
    public Transform MoveTrans;    //要相机移动的位置

    public Vector3 MoveDirTrans;   //移动镜头的位置
    public void OnEnable()
    {
        isMoveCamera = false;
        // Zoom baseline: the orthographic size when enabled. The bounds below widen by how far the
        // view has since been zoomed in.
        CurFov = GetComponent<Camera>().orthographicSize;
    }
    private void FixedUpdate()
    {
        if (isMoveCamera)//允许移动镜头
        {
            Vector3 curr = transform.position + MoveDirTrans *  Time.deltaTime* MoveSpeedc;
            // This is positive when zoomed in. For example, a baseline of 10 and a current size of
            // 8 gives 2, so every edge allows 2 units further out.
            initFov = CurFov - GetComponent<Camera>().orthographicSize;
            // A step that would leave the widened bounds ends the scripted move at once. The next
            // step's else branch re-enables input unless showRoot has more than two children.
            if (curr.x > wideDileft - initFov && curr.x < wideDiright + initFov && curr.y > HeigDi - initFov && curr.y < HeigDiUP + initFov)
            {
                // Arrival is judged on x and y only, within 0.1 units. The lerp below still runs
                // once on that step.
                if (Vector2.Distance(transform.position, MoveTrans.position)<0.1f)
                {
                    this.isMoveCamera = false;
                    Camera.main.GetComponent<SyvoTra.TouchInputController>().enabled = true;
                    Camera.main.GetComponent<SyvoTra.MobileTouchCamera>().enabled = true;
                }
              
                // The lerp covers only a fraction of the step, so travel per step is dir ×
                // deltaTime² × MoveSpeedc².
                transform.position = Vector3.Lerp(transform.position, curr, Time.deltaTime * MoveSpeedc);
            }
            else
            {
                this.isMoveCamera = false;
                return;
            }
        }
        else//设置相机移动
        {
            // While showRoot has more than two children, touch panning stays off. Otherwise it is
            // switched back on every physics step.
            if(UIManager.Instance.showRoot.childCount>2)
            {
                Camera.main.GetComponent<SyvoTra.TouchInputController>().enabled = false;
                Camera.main.GetComponent<SyvoTra.MobileTouchCamera>().enabled = false;
                return;
            }
            Camera.main.GetComponent<SyvoTra.TouchInputController>().enabled = true;
            Camera.main.GetComponent<SyvoTra.MobileTouchCamera>().enabled = true;
            // Press and release are told from the held state, which every physics step sees; the
            // down and up events last one frame, and a frame may have no physics step.
            if (Input.GetMouseButton(0) && !isPress)
            {
                isPress = true;
                OnlickPos = Input.mousePosition;
                InitPos = Input.mousePosition;
            }
            if (Input.GetMouseButton(0))
            {
                MoveDir = Input.mousePosition - OnlickPos;
                MoveDir = MoveDir.normalized;
                Vector3 curr = transform.position - MoveDir * Time.deltaTime * (MoveSpeed);
                // OnlickPos only advances while the predicted position is in bounds, widened by the
                // zoom as in the scripted move. Past an edge, MoveDir keeps pointing from the last
                // in-bounds point.
                initFov = CurFov - GetComponent<Camera>().orthographicSize;
                if (curr.x > wideDileft - initFov && curr.x < wideDiright + initFov && curr.y > HeigDi - initFov && curr.y < HeigDiUP + initFov)
                {
                    OnlickPos = Input.mousePosition;
                }
                // Hold time for the tap test in ScreenOnlick, which resets it to 0.
                OnClickTime += Time.deltaTime;
            }
            if (!Input.GetMouseButton(0) && isPress)
            {
                isPress = false;
                OnlickPos = Vector3.zero;
                MoveDir = Vector3.zero;
                // A release counts as a tap when it is within 0.1 pixels of the press.
                if (Vector2.Distance(InitPos, Input.mousePosition) < 0.1f)
                {
                    isOnlickScreen= true;
                }
                else
                    isOnlickScreen = false;
            }
        }
    }


    public void MoveCamera(Transform MoveTrans)
    {
      
        // Touch panning is off so it cannot fight the scripted move. FixedUpdate turns it back on
        // at arrival.
        Camera.main.GetComponent<SyvoTra.TouchInputController>().enabled = false;
        Camera.main.GetComponent<SyvoTra.MobileTouchCamera>().enabled = false;
        this.MoveTrans = MoveTrans;
        MoveDirTrans = MoveTrans.position - transform.position;
        // Flattened and normalized, so z never changes and speed does not depend on distance.
        MoveDirTrans .z =0;
        MoveDirTrans.Normalize();
        isMoveCamera = true;
    }
}
