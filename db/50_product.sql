-- 공정(라우팅)과 작업 품목 (ProductManager)

-- 공정
CREATE TABLE ROUTING (
    COMP_CD     VARCHAR(10)  NOT NULL,
    ROUT_CD     VARCHAR(10)  NOT NULL,
    ROUT_NM     VARCHAR(100) NOT NULL,
    PRIMARY KEY (COMP_CD, ROUT_CD)
);

-- 작업 품목
CREATE TABLE ITEM_INFO (
    COMP_CD         VARCHAR(10)   NOT NULL,
    ITEM_CD         VARCHAR(20)   NOT NULL,
    ROUT_CD         VARCHAR(10)   NULL,
    ITEM_NM         VARCHAR(200)  NOT NULL,
    ITEM_KIND       VARCHAR(10)   NOT NULL DEFAULT '01',   -- 01 상품
    ITEM_W          DECIMAL(12,3) NULL,                    -- 폭
    ITEM_T          DECIMAL(12,3) NULL,                    -- 두께
    ITEM_L          DECIMAL(12,3) NULL,                    -- 길이
    UNIT_WT         DECIMAL(12,3) NULL,                    -- 단위중량
    PO_UNIT_MY      DECIMAL(15,2) NULL,                    -- 매입단가
    UNIT_MY         DECIMAL(15,2) NULL,                    -- 매출단가
    STOCK_MGR_YN    CHAR(1)       NOT NULL DEFAULT 'N',    -- 재고관리 여부
    SAFE_STOCK_QTY  DECIMAL(15,3) NULL,                    -- 안전재고
    ITEM_RMK        VARCHAR(500)  NULL,
    DEL_YN          CHAR(1)       NOT NULL DEFAULT 'N',
    DEL_DT          DATETIME      NULL,
    REG_ID          VARCHAR(20)   NULL,
    REG_DT          DATETIME      NULL,
    MOD_ID          VARCHAR(20)   NULL,
    MOD_DT          DATETIME      NULL,
    PRIMARY KEY (COMP_CD, ITEM_CD)
);

INSERT INTO ROUTING (COMP_CD, ROUT_CD, ROUT_NM) VALUES
 ('01', 'R01', '절단'), ('01', 'R02', '가공'), ('01', 'R03', '조립'),
 ('02', 'R01', '도장'), ('02', 'R02', '포장');

-- 본사(01)의 I005는 삭제 표시된 품목
INSERT INTO ITEM_INFO
 (COMP_CD, ITEM_CD, ROUT_CD, ITEM_NM, ITEM_KIND, ITEM_W, ITEM_T, ITEM_L, UNIT_WT, PO_UNIT_MY, UNIT_MY,
  STOCK_MGR_YN, SAFE_STOCK_QTY, ITEM_RMK, DEL_YN, DEL_DT, REG_ID, REG_DT)
VALUES
 ('01', 'I001', 'R01', '철판 절단',   '01', 1200, 3.2, 2400, 72.3, 50000, 65000, 'Y', 10, NULL, 'N', NULL, 'admin', NOW()),
 ('01', 'I002', 'R02', '브라켓 가공', '01', 100, 5, 150, 0.6, 3000, 4500, 'Y', 100, NULL, 'N', NULL, 'admin', NOW()),
 ('01', 'I003', 'R02', '샤프트 가공', '01', 50, 50, 500, 7.7, 12000, 18000, 'N', NULL, '주문 생산', 'N', NULL, 'admin', NOW()),
 ('01', 'I004', 'R03', '프레임 조립', '01', NULL, NULL, NULL, NULL, NULL, 120000, 'N', NULL, NULL, 'N', NULL, 'admin', NOW()),
 ('01', 'I005', 'R01', '파이프 절단', '01', 50, 2, 6000, 14.5, 8000, 11000, 'N', NULL, '단종', 'Y', '2024-01-31 00:00:00', 'admin', NOW()),
 ('02', 'I001', 'R01', '외관 도장',   '01', NULL, NULL, NULL, NULL, 5000, 8000, 'N', NULL, NULL, 'N', NULL, 'admin', NOW()),
 ('02', 'I002', 'R02', '완제품 포장', '01', NULL, NULL, NULL, NULL, 1000, 1500, 'N', NULL, NULL, 'N', NULL, 'admin', NOW());

DELIMITER //

-- 공정 필터: 첫 행은 빈 값의 '전체', 그다음 그 회사의 공정
CREATE PROCEDURE GetRoutingForLookup(IN COMP_CD VARCHAR(10))
BEGIN
    SELECT '' AS ROUT_CD, '전체' AS ROUT_NM
    UNION ALL
    SELECT r.ROUT_CD, r.ROUT_NM
      FROM ROUTING r
     WHERE r.COMP_CD = COMP_CD
     ORDER BY ROUT_CD;
END //

-- 그리드의 공정 셀: 그 회사의 공정만
CREATE PROCEDURE GetRoutingManagerForLookup(IN COMP_CD VARCHAR(10))
BEGIN
    SELECT r.ROUT_CD, r.ROUT_NM
      FROM ROUTING r
     WHERE r.COMP_CD = COMP_CD
     ORDER BY r.ROUT_CD;
END //

-- 작업 품목 목록: ROUT_CD가 빈 값이면 모든 공정, SEARCH는 코드나 작업명, 비고에 든 검색어 (화면 안내: 작업명/비고)
-- rownum은 행 번호, SEL_YN은 삭제할 행을 고르는 칸('N')
CREATE PROCEDURE GetProductManager(IN COMP_CD VARCHAR(10), IN ROUT_CD VARCHAR(10), IN SEARCH VARCHAR(100))
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY i.ITEM_CD) AS `rownum`,
           'N' AS SEL_YN,
           i.COMP_CD, i.ITEM_CD, i.ROUT_CD, i.ITEM_NM, i.ITEM_KIND,
           i.ITEM_W, i.ITEM_T, i.ITEM_L, i.UNIT_WT, i.PO_UNIT_MY, i.UNIT_MY,
           i.STOCK_MGR_YN, i.SAFE_STOCK_QTY, i.ITEM_RMK, i.DEL_YN, i.DEL_DT
      FROM ITEM_INFO i
     WHERE i.COMP_CD = COMP_CD
       AND (IFNULL(ROUT_CD, '') = '' OR i.ROUT_CD = ROUT_CD)
       AND (IFNULL(SEARCH, '') = ''
            OR i.ITEM_CD LIKE CONCAT('%', SEARCH, '%')
            OR i.ITEM_NM LIKE CONCAT('%', SEARCH, '%')
            OR i.ITEM_RMK LIKE CONCAT('%', SEARCH, '%'))
     ORDER BY i.ITEM_CD;
END //

-- 작업 품목 저장: 임시 테이블 ADATA(바뀐 행과 ROW_STATUS 'ADD'/'MOD'/'DEL')를 반영한다.
-- 삭제 여부가 'Y'로 바뀌면 DEL_DT에 그때를 넣는다.
-- 화면은 오류 여부만 보므로, 할 수 없는 것은 SIGNAL로 거절하고 전부 되돌린다.
CREATE PROCEDURE SaveProductManager(IN COMP_CD VARCHAR(10), IN REG_ID VARCHAR(20), OUT RESULT_STR VARCHAR(1000))
BEGIN
    DECLARE v_item_cd VARCHAR(100) DEFAULT NULL;
    DECLARE v_msg     VARCHAR(200);

    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    SET RESULT_STR = '';

    START TRANSACTION;

    IF NOT EXISTS (SELECT 1 FROM COMPANY m WHERE m.COMP_CD = COMP_CD) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '등록되지 않은 사업장입니다.';
    END IF;

    IF EXISTS (SELECT 1 FROM ADATA a WHERE a.ROW_STATUS IN ('ADD', 'MOD') AND IFNULL(TRIM(a.ITEM_NM), '') = '') THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '작업명이 입력되지 않았습니다.';
    END IF;

    IF EXISTS (SELECT 1 FROM ADATA a WHERE a.ROW_STATUS = 'ADD' AND IFNULL(TRIM(a.ITEM_CD), '') = '') THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '코드가 입력되지 않았습니다.';
    END IF;

    -- 삭제 (먼저 지워서 같은 코드를 다시 추가할 수 있게)
    DELETE i
      FROM ITEM_INFO i
      JOIN ADATA a ON i.ITEM_CD = a.ITEM_CD
     WHERE i.COMP_CD = COMP_CD
       AND a.ROW_STATUS = 'DEL';

    -- 이미 있는 코드로 추가하는 행
    SELECT a.ITEM_CD INTO v_item_cd
      FROM ADATA a
      JOIN ITEM_INFO i ON i.ITEM_CD = a.ITEM_CD
     WHERE i.COMP_CD = COMP_CD
       AND a.ROW_STATUS = 'ADD'
     LIMIT 1;
    IF v_item_cd IS NULL THEN
        -- 추가하는 행끼리 같은 코드
        SELECT a.ITEM_CD INTO v_item_cd
          FROM ADATA a
         WHERE a.ROW_STATUS = 'ADD'
         GROUP BY a.ITEM_CD
        HAVING COUNT(*) > 1
         LIMIT 1;
    END IF;
    IF v_item_cd IS NOT NULL THEN
        SET v_msg = CONCAT('이미 있는 코드입니다: ', v_item_cd);
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;

    -- 수정 (DEL_DT는 DEL_YN보다 먼저 매겨 바뀌기 전의 DEL_YN을 본다)
    UPDATE ITEM_INFO i
      JOIN ADATA a ON i.ITEM_CD = a.ITEM_CD
       SET i.DEL_DT         = CASE WHEN IFNULL(a.DEL_YN, 'N') <> 'Y' THEN NULL
                                   WHEN i.DEL_YN = 'Y' THEN IFNULL(i.DEL_DT, NOW())
                                   ELSE NOW() END,
           i.DEL_YN         = IFNULL(NULLIF(a.DEL_YN, ''), 'N'),
           i.ROUT_CD        = NULLIF(a.ROUT_CD, ''),
           i.ITEM_NM        = TRIM(a.ITEM_NM),
           i.ITEM_KIND      = IFNULL(NULLIF(a.ITEM_KIND, ''), '01'),
           i.ITEM_W         = a.ITEM_W,
           i.ITEM_T         = a.ITEM_T,
           i.ITEM_L         = a.ITEM_L,
           i.UNIT_WT        = a.UNIT_WT,
           i.PO_UNIT_MY     = a.PO_UNIT_MY,
           i.UNIT_MY        = a.UNIT_MY,
           i.STOCK_MGR_YN   = IFNULL(NULLIF(a.STOCK_MGR_YN, ''), 'N'),
           i.SAFE_STOCK_QTY = a.SAFE_STOCK_QTY,
           i.ITEM_RMK       = a.ITEM_RMK,
           i.MOD_ID         = REG_ID,
           i.MOD_DT         = NOW()
     WHERE i.COMP_CD = COMP_CD
       AND a.ROW_STATUS = 'MOD';

    -- 추가
    INSERT INTO ITEM_INFO
          (COMP_CD, ITEM_CD, ROUT_CD, ITEM_NM, ITEM_KIND, ITEM_W, ITEM_T, ITEM_L, UNIT_WT, PO_UNIT_MY, UNIT_MY,
           STOCK_MGR_YN, SAFE_STOCK_QTY, ITEM_RMK, DEL_YN, DEL_DT, REG_ID, REG_DT)
    SELECT COMP_CD, TRIM(a.ITEM_CD), NULLIF(a.ROUT_CD, ''), TRIM(a.ITEM_NM), IFNULL(NULLIF(a.ITEM_KIND, ''), '01'),
           a.ITEM_W, a.ITEM_T, a.ITEM_L, a.UNIT_WT, a.PO_UNIT_MY, a.UNIT_MY,
           IFNULL(NULLIF(a.STOCK_MGR_YN, ''), 'N'), a.SAFE_STOCK_QTY, a.ITEM_RMK,
           IFNULL(NULLIF(a.DEL_YN, ''), 'N'), CASE WHEN a.DEL_YN = 'Y' THEN NOW() END,
           REG_ID, NOW()
      FROM ADATA a
     WHERE a.ROW_STATUS = 'ADD';

    COMMIT;
END //

DELIMITER ;
