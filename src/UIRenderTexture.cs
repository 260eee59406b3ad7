using UnityEngine;

/// <summary>
/// UI機能: レンダーテクスチャ
/// </summary>
public class UIRenderTexture : MonoBehaviour
{
    /// <summary>
    /// 表示カメラのレイヤー名
    /// 空の場合はRenderTexになる
    /// </summary>
    public string cameraLayerName;

    void Awake()
    {
        // リソースをセット
        this.setTexture();
    }

    // Update is called once per frame
    void Update ()
    {
        // This retries every frame until the camera, its target texture and the UITexture are all
        // found; setTexture then disables this component.
        this.setTexture();
    }

    /// <summary>
    /// Uiカメラから描画対象のレンダーテクスチャを取り出してセットする
    /// </summary>
    private void setTexture()
    {
        // UICameraから取り出す
        var camname = this.cameraLayerName;
        // A null or empty layer name falls back to the "RenderTex" layer.
        if (camname == null || camname == string.Empty)
        {
            camname = "RenderTex";
        }
        var cam = UICamera.FindCameraForLayer(LayerMask.NameToLayer(camname));
        if (cam == null)
        {
            // カメラが見つからなかったので何もしない
            return;
        }
        var tex = cam.cachedCamera.targetTexture;
        if (tex == null)
        {
            // レンダーテクスチャが設定されていないので何もしない
            return;
        }

        // 自分にセットする
        var uiTex = this.GetComponent<UITexture>();
        if (uiTex == null)
        {
            // 見つからなかったので何もしない
            return;
        }
        // The texture is assigned once, so a later change of the camera's target texture is not
        // picked up.
        uiTex.mainTexture = tex;

        // セットしたので一度きりの実行にする
        this.enabled = false;
    }
}
