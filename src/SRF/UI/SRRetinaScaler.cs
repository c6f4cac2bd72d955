/*
 * Raises the sibling CanvasScaler's scale once at startup on screens whose reported DPI exceeds a
 * threshold. It switches the scaler to constant pixel size and can also turn off the canvas's
 * pixel-perfect mode.
 */
using SRF;
using UnityEngine;
using UnityEngine.UI;

namespace SRF.UI {
    [AddComponentMenu("SRF/UI/Retina Scaler")]
    [RequireComponent(typeof(CanvasScaler))]
    public class SRRetinaScaler : SRMonoBehaviour {

        [SerializeField] bool _disablePixelPerfect;
        [SerializeField] float _retinaScale = 2f;
        [SerializeField] int _thresholdDpi = 250;

        public int ThresholdDpi {
            get { return _thresholdDpi; }
        }

        public float RetinaScale {
            get { return _retinaScale; }
        }

        void Start() {
            // A DPI of 0 means Unity could not determine it, so the scaler is left as configured.
            if (Screen.dpi <= 0)
                //Unknown DPI
                return;

            if (Screen.dpi > ThresholdDpi) {
                //We've got a Retina iDevice

                var scaler = GetComponent<CanvasScaler>();

                scaler.uiScaleMode = CanvasScaler.ScaleMode.ConstantPixelSize;
                // The existing factor is multiplied rather than replaced. For example, a 326 dpi
                // screen with the defaults of 250 and 2 turns a factor of 1 into 2.
                scaler.scaleFactor *= RetinaScale;

                if (_disablePixelPerfect) {
                    GetComponent<Canvas>().pixelPerfect = false;
                }
            }
        }
    }
}
